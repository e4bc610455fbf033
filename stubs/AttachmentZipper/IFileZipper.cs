// Stand-in for the outside library "AttachmentZipper", written from its callers in this project
// (016 SupportPackageCreationServiceSoftRecoveryMode and FileZipperSimulation): writes one zip
// from a list of files.
using SupportToolSystemWrapper.Interfaces;

namespace AttachmentZipper
{
    public interface IFileZipper
    {
        /// <summary>
        /// Writes one zip at targetFileFullPath with the source files and, when given, the
        /// device-info file and short text entries for the arguments, the FIN and a readme.
        /// </summary>
        void CreateSingleZip(IEnumerable<IFileInfo> sourceFiles, string targetFileFullPath, string? args = null, string? fin = null, string? readme = null, string? deviceInfoFilePath = null);
    }
}
