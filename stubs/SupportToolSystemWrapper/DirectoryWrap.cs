// Stand-in for the outside library "SupportToolSystemWrapper", written from its callers in this
// project (registered by 008): passes every call to System.IO.Directory.
using SupportToolSystemWrapper.Interfaces;

namespace SupportToolSystemWrapper
{
    public class DirectoryWrap : SystemWrapper.IO.DirectoryWrap, IDirectory
    {
        public void CreateDirectory(string path) => Directory.CreateDirectory(path);

        public IEnumerable<string> EnumerateFiles(string path, string searchPattern, SearchOption searchOption) => Directory.EnumerateFiles(path, searchPattern, searchOption);

        public bool Exists(string path) => Directory.Exists(path);
    }
}
