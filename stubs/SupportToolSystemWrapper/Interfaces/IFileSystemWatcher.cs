// Stand-in for the outside library "SupportToolSystemWrapper", written from its callers in this
// project (004, 014): a wrapped System.IO.FileSystemWatcher.
namespace SupportToolSystemWrapper.Interfaces
{
    public interface IFileSystemWatcher : IDisposable
    {
        event FileSystemEventHandler Created;

        bool EnableRaisingEvents { get; set; }

        string Filter { get; set; }

        bool IncludeSubdirectories { get; set; }

        /// <summary>Setting a folder that does not exist throws ArgumentException, like FileSystemWatcher.</summary>
        string Path { get; set; }

        void BeginInit();

        void EndInit();
    }
}
