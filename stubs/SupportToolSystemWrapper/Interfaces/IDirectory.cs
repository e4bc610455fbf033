// Stand-in for the outside library "SupportToolSystemWrapper", written from its callers in this
// project (016): the members of System.IO.Directory it uses. It extends the SystemInterface
// directory so one wrapper serves both families of callers.
namespace SupportToolSystemWrapper.Interfaces
{
    public interface IDirectory : SystemInterface.IO.IDirectory
    {
        void CreateDirectory(string path);

        IEnumerable<string> EnumerateFiles(string path, string searchPattern, SearchOption searchOption);

        bool Exists(string path);
    }
}
