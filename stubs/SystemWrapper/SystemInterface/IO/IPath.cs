// Stand-in for the outside library "SystemWrapper" (namespace SystemInterface.IO), written from its
// callers in this project (013, 022): the members of System.IO.Path they use.
namespace SystemInterface.IO
{
    public interface IPath
    {
        string Combine(string path1, string path2);

        string GetDirectoryName(string path);

        string GetExtension(string path);

        string GetFileName(string path);

        string GetFileNameWithoutExtension(string path);
    }
}
