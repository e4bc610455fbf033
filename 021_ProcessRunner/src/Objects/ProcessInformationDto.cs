/*
 * Holds one launch request parsed from the command line: the program's path, the directory it runs
 * in, the arguments passed on to it, and whether to wait for it to exit.
 */
namespace ProcessRunner.Objects
{
    internal class ProcessInformationDto
    {
        public ProcessInformationDto(string processFilePath, string workingDirectory, IReadOnlyList<string> arguments, bool waitForExit)
        {
            ProcessFilePath = processFilePath;
            Arguments = arguments;
            WaitForExit = waitForExit;
            WorkingDirectory = workingDirectory;
        }

        public IReadOnlyList<string> Arguments { get; }

        public string ProcessFilePath { get; }

        public bool WaitForExit { get; }

        public string WorkingDirectory { get; }
    }
}
