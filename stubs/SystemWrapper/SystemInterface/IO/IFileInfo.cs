// Stand-in for the outside library "SystemWrapper" (namespace SystemInterface.IO), written from its
// callers in this project (013, 022): the members of System.IO.FileInfo they use.
namespace SystemInterface.IO
{
    public interface IFileInfo
    {
        string FullName { get; }

        long Length { get; }
    }
}
