/*
 * Creates and uploads attachments from attachment content plus ticket data, returning upload info,
 * with a cancellation token.
 */
using DorleVan.Application.GarritecSupportService.Attachments;
using DorleVan.Domain.Contexts.TicketData;

namespace DorleVan.Application.GarritecSupportService.Commands.PrepareTicket;

public interface IUploadAttachmentService
{
    Task<UploadAttachmentInfo> CreateAndUploadAttachments(AttachmentContent attachmentContent, ITicketData ticketData, CancellationToken cancellationToken);
}
