// Stand-in for the outside library "SystemWrapper" (namespace SystemInterface.IO), written from its
// caller in this project (015 StatusFileWriter): a wrapped StreamWriter that hands out the real one.
namespace SystemInterface.IO
{
    public interface IStreamWriter
    {
        StreamWriter StreamWriterInstance { get; }
    }
}
