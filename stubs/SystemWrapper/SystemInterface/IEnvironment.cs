// Stand-in for the outside library "SystemWrapper" (namespace SystemInterface), written from its
// callers in this project (019, 020): the members of System.Environment they use.
namespace SystemInterface
{
    public interface IEnvironment
    {
        string NewLine { get; }

        string[] GetCommandLineArgs();
    }
}
