// Stand-in for the outside library "SystemWrapper" (namespace SystemWrapper.Diagnostics), written
// from its caller in this project (022): wraps a System.Diagnostics.ProcessStartInfo.
using System.Diagnostics;
using SystemInterface.Diagnostics;

namespace SystemWrapper.Diagnostics
{
    public class ProcessStartInfoWrap : IProcessStartInfo
    {
        public ProcessStartInfoWrap(ProcessStartInfo processStartInfo)
        {
            ProcessStartInfoInstance = processStartInfo ?? throw new ArgumentNullException(nameof(processStartInfo));
        }

        public string Arguments => ProcessStartInfoInstance.Arguments;

        public string FileName => ProcessStartInfoInstance.FileName;

        public ProcessStartInfo ProcessStartInfoInstance { get; }

        public string WorkingDirectory => ProcessStartInfoInstance.WorkingDirectory;
    }
}
