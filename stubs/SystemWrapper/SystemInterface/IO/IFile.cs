// Stand-in for the outside library "SystemWrapper" (namespace SystemInterface.IO), written from its
// callers in this project (001, 009, 013, 015, 022): the members of System.IO.File they use.
namespace SystemInterface.IO
{
    public interface IFile
    {
        void AppendAllLines(string path, IEnumerable<string> contents);

        IStreamWriter CreateText(string path);

        bool Exists(string path);

        byte[] ReadAllBytes(string path);

        string ReadAllText(string path);
    }
}
