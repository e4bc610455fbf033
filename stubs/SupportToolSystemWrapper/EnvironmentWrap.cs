// Stand-in for the outside library "SupportToolSystemWrapper", written from its callers in this
// project (registered by 008): passes every call to System.Environment.
using SupportToolSystemWrapper.Interfaces;

namespace SupportToolSystemWrapper
{
    public class EnvironmentWrap : IEnvironment
    {
        public int ExitCode => Environment.ExitCode;

        public string NewLine => Environment.NewLine;

        public void Exit(int exitCode) => Environment.Exit(exitCode);

        public string[] GetCommandLineArgs() => Environment.GetCommandLineArgs();

        public string GetFolderPath(Environment.SpecialFolder folder) => Environment.GetFolderPath(folder);
    }
}
