// Stand-in for the outside library "SystemWrapper" (namespace SystemInterface.Diagnostics), written
// from its caller in this project (022 OsHelperService): the members of System.Diagnostics.Process
// it uses.
namespace SystemInterface.Diagnostics
{
    public interface IProcess
    {
        int ExitCode { get; }

        IProcessStartInfo StartInfo { get; set; }

        bool Start();

        void WaitForExit();
    }
}
