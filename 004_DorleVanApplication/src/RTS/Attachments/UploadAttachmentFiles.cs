using System.Collections.Generic;
using SupportPackagesShared.DataTypes;

namespace DorleVan.Application.RTS.Attachments
{
    /// <summary>
    /// Files upload info -> no ALOA,  files can be empty (=> fallback to build in file upload)
    /// </summary>
    public class UploadAttachmentFiles : UploadAttachmentInfo
    {
        /// <summary>
        /// Same list passed to the base class. Null is allowed, and the base then reports no file
        /// names.
        /// </summary>
        public List<SupportPackageFile> Files { get; }

        public UploadAttachmentFiles(List<SupportPackageFile> files) : base(files)
        {
            Files = files;
        }
    }
}
