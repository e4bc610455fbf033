// Stand-in for the outside library "SystemWrapper" (namespace SystemWrapper.IO), written from its
// callers in this project (022): passes every call to System.IO.Path.
using SystemInterface.IO;

namespace SystemWrapper.IO
{
    public class PathWrap : IPath
    {
        public string Combine(string path1, string path2) => Path.Combine(path1, path2);

        public string GetDirectoryName(string path) => Path.GetDirectoryName(path);

        public string GetExtension(string path) => Path.GetExtension(path);

        public string GetFileName(string path) => Path.GetFileName(path);

        public string GetFileNameWithoutExtension(string path) => Path.GetFileNameWithoutExtension(path);
    }
}
