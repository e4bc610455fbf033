// Stand-in for the outside library "AttachmentZipper" (namespace AttachmentZipper.Factories, which
// 016 imports), written from its callers in this project: opens the zip archive FileZipper writes
// into. 016 passes null to FileZipper, which then uses ZipArchiveFactory.
using System.IO.Compression;

namespace AttachmentZipper.Factories
{
    public interface IZipArchiveFactory
    {
        /// <summary>A new, empty archive at the path, ready for writing; the caller disposes it.</summary>
        ZipArchive Create(string targetFileFullPath);
    }
}
