// Stand-in for the outside library "SupportToolSystemWrapper", written from its callers in this
// project (016): makes a wrapped FileInfo for a path.
namespace SupportToolSystemWrapper.Interfaces
{
    public interface IFileInfoFactory : SystemInterface.IO.IFileInfoFactory
    {
        new IFileInfo Create(string fileName);
    }
}
