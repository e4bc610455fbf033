// Stand-in for the outside library "SystemWrapper" (namespace SystemInterface.IO), written from its
// callers in this project (013): makes a wrapped FileInfo for a path.
namespace SystemInterface.IO
{
    public interface IFileInfoFactory
    {
        IFileInfo Create(string fileName);
    }
}
