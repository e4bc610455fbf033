// Stand-in for the outside library "SystemWrapper" (namespace SystemInterface.Diagnostics), written
// from its caller in this project (022 OsHelperService): a wrapped ProcessStartInfo.
using System.Diagnostics;

namespace SystemInterface.Diagnostics
{
    public interface IProcessStartInfo
    {
        string Arguments { get; }

        string FileName { get; }

        /// <summary>The wrapped start info.</summary>
        ProcessStartInfo ProcessStartInfoInstance { get; }

        string WorkingDirectory { get; }
    }
}
