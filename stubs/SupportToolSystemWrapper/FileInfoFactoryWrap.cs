// Stand-in for the outside library "SupportToolSystemWrapper", written from its callers in this
// project (registered by 008): makes a FileInfoWrap for a path (throws like new FileInfo for a
// bad path).
using SupportToolSystemWrapper.Interfaces;

namespace SupportToolSystemWrapper
{
    public class FileInfoFactoryWrap : IFileInfoFactory
    {
        public IFileInfo Create(string fileName) => new FileInfoWrap(fileName);

        SystemInterface.IO.IFileInfo SystemInterface.IO.IFileInfoFactory.Create(string fileName) => Create(fileName);
    }
}
