/*
 * Base of the upload result variants. Each variant's link and file list are read through type
 * switches here, so callers need not know the concrete subtype.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using SupportPackagesShared.DataTypes;

namespace DorleVan.Application.RTS.Attachments
{
    /// <summary>
    /// This class specifies label and path to app data of SupportPackages
    /// </summary>
    public abstract class UploadAttachmentInfo
    {
        protected UploadAttachmentInfo(List<SupportPackageFile> files)
        {
            // A null list gives an empty name list; otherwise only names are kept, so path
            // dir/a.zip gives a.zip.
            SupportPackageFileNames = files?.Select(f => Path.GetFileName(f.Path)).ToList() ?? new List<string>();
        }

        public List<string> SupportPackageFileNames { get; }


        public string GetAloaLinkOrEmpty()
        {
            // Variants without a link, including the error variant, give an empty string.
            switch (this)
            {
                case UploadAttachmentAloa uploadAttachmentAloa:
                    return uploadAttachmentAloa.AloaLink;
                case UploadAttachmentFilesAndAloa uploadAttachmentFilesAndAloa:
                    return uploadAttachmentFilesAndAloa.AloaLink;
                default:
                    return string.Empty;
            }
        }

        public List<SupportPackageFile> GetFileListOrEmptyFileList()
        {
            switch (this)
            {
                case UploadAttachmentFiles uploadAttachmentFiles:
                    return uploadAttachmentFiles.Files;
                case UploadAttachmentFilesAndAloa uploadAttachmentFilesAndAloa:
                    return uploadAttachmentFilesAndAloa.Files;
                default:
                    // Link-only and error variants get a new empty list on each call.
                    return new List<SupportPackageFile>();
            }
        }
    }
}
