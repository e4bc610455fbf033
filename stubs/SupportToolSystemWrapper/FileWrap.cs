// Stand-in for the outside library "SupportToolSystemWrapper", written from its callers in this
// project (registered by 008): passes every call to System.IO.File.
using SupportToolSystemWrapper.Interfaces;

namespace SupportToolSystemWrapper
{
    public class FileWrap : SystemWrapper.IO.FileWrap, IFile
    {
        public void WriteAllText(string path, string contents) => File.WriteAllText(path, contents);
    }
}
