using System.Collections.Generic;
using SupportPackagesShared.DataTypes;

namespace DorleVan.Application.RTS.Attachments
{
    /// <summary>
    /// ALOA upload info
    /// SupportPackageSpecific files can be empty 
    /// </summary>
    public class UploadAttachmentAloa : UploadAttachmentInfo
    {
        /// <summary>
        /// May hold an error text in place of a link when creation or upload failed.
        /// </summary>
        public string AloaLink { get; }

        public UploadAttachmentAloa(string aloaLink, List<SupportPackageFile> supportPackageFiles) 
            : base(supportPackageFiles)
        {
            AloaLink = aloaLink;
        }
    }
}
