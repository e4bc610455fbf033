/*
 * Contract for fetching the attachment descriptions of a ticket's selected main component.
 */
namespace DorleVan.Domain.Contexts.TicketData
{
	using System.Collections.Generic;
	using Attachments;

	public interface ITicketPlusConfigurationService
	{
		List<AttachmentInfo> GetAttachmentListForSelectedComponent();
	}
}
