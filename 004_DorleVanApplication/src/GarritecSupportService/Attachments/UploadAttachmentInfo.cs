/*
 * Pairs a support package file with the result of its upload. On failure the file is null and the
 * flag is false, and callers treat a null flag as failure.
 */
using SupportPackagesShared.DataTypes;

namespace DorleVan.Application.GarritecSupportService.Attachments;

public class UploadAttachmentInfo
{
    public UploadAttachmentInfo(SupportPackageFile file, bool? uploadedSuccessful)
    {
        File = file;
        UploadedSuccessful = uploadedSuccessful;
    }

    public SupportPackageFile File { get; }
    public bool? UploadedSuccessful { get; }
}
