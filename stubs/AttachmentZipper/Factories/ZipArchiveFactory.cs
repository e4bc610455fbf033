// Stand-in for the outside library "AttachmentZipper" (namespace AttachmentZipper.Factories),
// written from its callers in this project: creates the zip file (replacing one that is there,
// creating its folder when missing) with System.IO.Compression.
using System.IO.Compression;

namespace AttachmentZipper.Factories
{
    public class ZipArchiveFactory : IZipArchiveFactory
    {
        public ZipArchive Create(string targetFileFullPath)
        {
            var folder = Path.GetDirectoryName(Path.GetFullPath(targetFileFullPath));
            if (!string.IsNullOrEmpty(folder))
            {
                Directory.CreateDirectory(folder);
            }

            var stream = new FileStream(targetFileFullPath, FileMode.Create, FileAccess.ReadWrite, FileShare.None);
            return new ZipArchive(stream, ZipArchiveMode.Create, leaveOpen: false);
        }
    }
}
