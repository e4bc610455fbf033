// Stand-in for the outside library "SupportToolSystemWrapper", written from its callers in this
// project (004, 011, 018): the members of System.Environment it uses. It extends the
// SystemInterface environment (NewLine, GetCommandLineArgs) so one wrapper serves both families.
namespace SupportToolSystemWrapper.Interfaces
{
    public interface IEnvironment : SystemInterface.IEnvironment
    {
        int ExitCode { get; }

        void Exit(int exitCode);

        string GetFolderPath(Environment.SpecialFolder folder);
    }
}
