/*
 * Creates the AttachmentContent for a ticket from its ticket data.
 */
using DorleVan.Domain.Contexts.TicketData;

namespace DorleVan.Application.RTS.Attachments
{
    public interface IAttachmentContentFactory
    {
        AttachmentContent Create(ITicketData ticketData);
    }
}
