// Stand-in for the outside library "SystemWrapper" (namespace SystemWrapper.IO), written from its
// caller in this project (022): passes the call to System.IO.Directory.
using SystemInterface.IO;

namespace SystemWrapper.IO
{
    public class DirectoryWrap : IDirectory
    {
        public IEnumerable<string> EnumerateFiles(string path, string searchPattern) => Directory.EnumerateFiles(path, searchPattern);
    }
}
