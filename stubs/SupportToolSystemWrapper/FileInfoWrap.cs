// Stand-in for the outside library "SupportToolSystemWrapper", written from its callers in this
// project (registered by 008, made by FileInfoFactoryWrap): wraps a System.IO.FileInfo.
using SupportToolSystemWrapper.Interfaces;

namespace SupportToolSystemWrapper
{
    public class FileInfoWrap : IFileInfo
    {
        /// <summary>
        /// Wraps no file (what a container builds): Exists is false, FullName null, and Length throws
        /// FileNotFoundException as it does for a missing file.
        /// </summary>
        public FileInfoWrap()
        {
        }

        public FileInfoWrap(string fileName)
            : this(new FileInfo(fileName))
        {
        }

        public FileInfoWrap(FileInfo fileInfo)
        {
            FileInfoInstance = fileInfo ?? throw new ArgumentNullException(nameof(fileInfo));
        }

        /// <summary>The wrapped FileInfo; null when none is wrapped.</summary>
        public FileInfo FileInfoInstance { get; }

        public bool Exists => FileInfoInstance?.Exists ?? false;

        public string FullName => FileInfoInstance?.FullName;

        public long Length => FileInfoInstance?.Length ?? throw new FileNotFoundException("This FileInfoWrap wraps no file.");

        public override string ToString() => FullName ?? string.Empty;
    }
}
