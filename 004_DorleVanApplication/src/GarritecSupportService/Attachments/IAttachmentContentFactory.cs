/*
 * Synchronously builds AttachmentContent from a ticket's data.
 */
using DorleVan.Domain.Contexts.TicketData;

namespace DorleVan.Application.GarritecSupportService.Attachments;
public interface IAttachmentContentFactory
{
    AttachmentContent Create(ITicketData ticketData);
}
