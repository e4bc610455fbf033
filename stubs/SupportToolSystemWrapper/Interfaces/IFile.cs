// Stand-in for the outside library "SupportToolSystemWrapper", written from its callers in this
// project (016): the members of System.IO.File it uses. It extends the SystemInterface file
// so one wrapper serves both families of callers.
namespace SupportToolSystemWrapper.Interfaces
{
    public interface IFile : SystemInterface.IO.IFile
    {
        void WriteAllText(string path, string contents);
    }
}
