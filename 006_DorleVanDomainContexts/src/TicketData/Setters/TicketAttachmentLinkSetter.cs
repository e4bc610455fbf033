/*
 * Forwards an attachment link to the ticket it was built for. The internal constructor limits
 * creation to this assembly, as in TicketData.GetAttachmentLinkSetter.
 */
namespace DorleVan.Domain.Contexts.TicketData.Setters
{
	public class TicketAttachmentLinkSetter : ITicketAttachmentLinkSetter
	{
		private readonly ITicketDataWriter _ticket;

		internal TicketAttachmentLinkSetter(ITicketDataWriter ticket)
		{
			_ticket = ticket;
		}

		public void SetAttachmentLink(AttachmentLink attachmentLink)
		{
			_ticket.SetAttachmentLink(attachmentLink);
		}
	}
}
