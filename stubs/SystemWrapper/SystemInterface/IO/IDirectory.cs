// Stand-in for the outside library "SystemWrapper" (namespace SystemInterface.IO), written from its
// caller in this project (022): the member of System.IO.Directory it uses.
namespace SystemInterface.IO
{
    public interface IDirectory
    {
        IEnumerable<string> EnumerateFiles(string path, string searchPattern);
    }
}
