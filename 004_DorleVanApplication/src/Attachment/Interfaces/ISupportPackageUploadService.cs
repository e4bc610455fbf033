/*
 * Contract for asynchronously uploading a support package file together with meta information,
 * returning upload attachment info.
 */
using DorleVan.Application.GarritecSupportService.Attachments;
using SupportPackagesShared.DataTypes;

namespace DorleVan.Application.Attachment.Interfaces;

public interface ISupportPackageUploadService
{
    Task<UploadAttachmentInfo> UploadInBackground(SupportPackageFile supportPackageFile, Meta metaInformation);
}
