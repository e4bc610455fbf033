// Stand-in for the outside library "SystemWrapper" (namespace SystemWrapper.Diagnostics), written
// from its callers in this project (022 OsHelperService): runs a real System.Diagnostics.Process
// with the wrapped start info.
using System.Diagnostics;
using SystemInterface.Diagnostics;

namespace SystemWrapper.Diagnostics
{
    public class ProcessWrap : IProcess
    {
        private Process _process;

        public ProcessWrap()
        {
            StartInfo = new ProcessStartInfoWrap(new ProcessStartInfo());
        }

        /// <summary>Exit code of the process last started; throws like Process when none has exited.</summary>
        public int ExitCode => (_process ?? throw new InvalidOperationException("No process has been started.")).ExitCode;

        public IProcessStartInfo StartInfo { get; set; }

        /// <summary>Starts a new process from StartInfo; the previous one, if any, is released.</summary>
        public bool Start()
        {
            _process?.Dispose();
            _process = new Process { StartInfo = StartInfo.ProcessStartInfoInstance };
            return _process.Start();
        }

        public void WaitForExit() => (_process ?? throw new InvalidOperationException("No process has been started.")).WaitForExit();
    }
}
