// Stand-in for the outside library "SystemWrapper" (namespace SystemWrapper.IO), written from its
// callers in this project (001, 009, 013, 015, 022): passes every call to System.IO.File.
using SystemInterface.IO;

namespace SystemWrapper.IO
{
    public class FileWrap : IFile
    {
        public void AppendAllLines(string path, IEnumerable<string> contents) => File.AppendAllLines(path, contents);

        public IStreamWriter CreateText(string path) => new StreamWriterWrap(File.CreateText(path));

        public bool Exists(string path) => File.Exists(path);

        public byte[] ReadAllBytes(string path) => File.ReadAllBytes(path);

        public string ReadAllText(string path) => File.ReadAllText(path);
    }
}
