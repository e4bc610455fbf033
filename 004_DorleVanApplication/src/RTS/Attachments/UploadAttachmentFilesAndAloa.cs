/*
 * Upload result carrying both a link and a file list; the base keeps only the files' names, while
 * Files keeps the full entries.
 */
using System.Collections.Generic;
using SupportPackagesShared.DataTypes;

namespace DorleVan.Application.RTS.Attachments
{
    /// <summary>
    /// ALOA upload info and upload files files upload
    /// </summary>
    public class UploadAttachmentFilesAndAloa : UploadAttachmentInfo
    {
        public UploadAttachmentFilesAndAloa(string aloaLink, List<SupportPackageFile> files)
            : base(files)
        {
            AloaLink = aloaLink;
            Files = files;
        }

        public string AloaLink { get; }
        public List<SupportPackageFile> Files { get; }
    }
}
