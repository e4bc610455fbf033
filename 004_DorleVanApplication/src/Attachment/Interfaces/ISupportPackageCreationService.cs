/*
 * Contract that asynchronously turns collected attachment content into a support package file.
 */
using DorleVan.Application.GarritecSupportService.Attachments;
using SupportPackagesShared.DataTypes;

namespace DorleVan.Application.Attachment.Interfaces;

public interface ISupportPackageCreationService
{
    Task<SupportPackageFile> CreateSupportPackage(AttachmentContent attachmentContent);
}
