// Stand-in for the outside library "SystemWrapper" (namespace SystemWrapper.IO), written from its
// caller in this project (015, through IFile.CreateText): holds the real StreamWriter.
using SystemInterface.IO;

namespace SystemWrapper.IO
{
    public class StreamWriterWrap : IStreamWriter
    {
        public StreamWriterWrap(StreamWriter streamWriter)
        {
            StreamWriterInstance = streamWriter ?? throw new ArgumentNullException(nameof(streamWriter));
        }

        public StreamWriter StreamWriterInstance { get; }
    }
}
