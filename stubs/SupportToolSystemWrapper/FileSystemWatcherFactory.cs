// Stand-in for the outside library "SupportToolSystemWrapper", written from its callers in this
// project (014): makes a wrapped FileSystemWatcher for a folder and filter; a folder that does
// not exist throws ArgumentException, as new FileSystemWatcher(path, filter) does.
using SupportToolSystemWrapper.Interfaces;

namespace SupportToolSystemWrapper
{
    public class FileSystemWatcherFactory
    {
        public IFileSystemWatcher Create(string path, string filter) => new FileSystemWatcherWrap(path, filter);
    }
}
