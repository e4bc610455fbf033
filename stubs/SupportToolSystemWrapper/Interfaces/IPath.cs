// Stand-in for the outside library "SupportToolSystemWrapper", written from its callers in this
// project (014, 016): the members of System.IO.Path it uses (Combine, GetDirectoryName,
// GetFileName), which are those of the SystemInterface path it extends.
namespace SupportToolSystemWrapper.Interfaces
{
    public interface IPath : SystemInterface.IO.IPath
    {
    }
}
