/*
 * Contract for replacing a ticket's attachment link.
 */
namespace DorleVan.Domain.Contexts.TicketData.Setters
{
	public interface ITicketAttachmentLinkSetter
	{
		void SetAttachmentLink(AttachmentLink attachmentLink);
	}
}
