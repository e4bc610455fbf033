/*
 * Upload result variant with no link and no files.
 */
namespace DorleVan.Application.RTS.Attachments
{
    public class UploadAttachmentInfoError : UploadAttachmentInfo
    {
        public UploadAttachmentInfoError() : base(null)
        {
        }
    }
}
