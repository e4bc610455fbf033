// Stand-in for the outside library "UploadJobEngineWrapper", written from its callers in this
// project (016 SupportPackageUploadService): hands a support package with its metadata to the
// background upload.
using SupportPackagesShared.DataTypes;

namespace UploadJobEngineWrapper
{
    public interface IUploadJobEngine
    {
        /// <summary>True when the package was accepted for upload (not: when the upload has ended).</summary>
        bool UploadInBackground(SupportPackageFile supportPackageFile, Meta meta);
    }
}
