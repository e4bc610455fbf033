/*
 * Creates and uploads a ticket's attachments and returns the resulting upload info. Earlier cached
 * upload info is passed in, and the token allows the work to be cancelled.
 */
using System.Threading;
using System.Threading.Tasks;
using DorleVan.Application.RTS.Attachments;

namespace DorleVan.Application.RTS.Commands.TransferTicket
{
    public interface IUploadAttachmentService
    {
        Task<UploadAttachmentInfo> CreateAndUploadAttachments(UploadAttachmentInfo cachedUploadAttachmentInfo, AttachmentContent attachmentContent, CancellationToken cancellationToken);
    }
}
