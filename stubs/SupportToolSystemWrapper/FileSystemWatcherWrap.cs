// Stand-in for the outside library "SupportToolSystemWrapper", written from its callers in this
// project (registered by 008, made by FileSystemWatcherFactory for 014): wraps a
// System.IO.FileSystemWatcher and throws as it does (ArgumentException for a folder that does not
// exist).
using SupportToolSystemWrapper.Interfaces;

namespace SupportToolSystemWrapper
{
    /// <summary>
    /// Forwards every member to one System.IO.FileSystemWatcher, built by whichever constructor is
    /// used and exposed as FileSystemWatcherInstance, so its events, settings and exceptions reach
    /// callers unchanged.
    /// </summary>
    public class FileSystemWatcherWrap : IFileSystemWatcher
    {
        public FileSystemWatcherWrap()
            : this(new FileSystemWatcher())
        {
        }

        public FileSystemWatcherWrap(string path, string filter)
            : this(new FileSystemWatcher(path, filter))
        {
        }

        public FileSystemWatcherWrap(FileSystemWatcher fileSystemWatcher)
        {
            FileSystemWatcherInstance = fileSystemWatcher ?? throw new ArgumentNullException(nameof(fileSystemWatcher));
        }

        public event FileSystemEventHandler Created
        {
            add => FileSystemWatcherInstance.Created += value;
            remove => FileSystemWatcherInstance.Created -= value;
        }

        public FileSystemWatcher FileSystemWatcherInstance { get; }

        public bool EnableRaisingEvents
        {
            get => FileSystemWatcherInstance.EnableRaisingEvents;
            set => FileSystemWatcherInstance.EnableRaisingEvents = value;
        }

        public string Filter
        {
            get => FileSystemWatcherInstance.Filter;
            set => FileSystemWatcherInstance.Filter = value;
        }

        public bool IncludeSubdirectories
        {
            get => FileSystemWatcherInstance.IncludeSubdirectories;
            set => FileSystemWatcherInstance.IncludeSubdirectories = value;
        }

        public string Path
        {
            get => FileSystemWatcherInstance.Path;
            set => FileSystemWatcherInstance.Path = value;
        }

        public void BeginInit() => FileSystemWatcherInstance.BeginInit();

        public void Dispose() => FileSystemWatcherInstance.Dispose();

        public void EndInit() => FileSystemWatcherInstance.EndInit();
    }
}
