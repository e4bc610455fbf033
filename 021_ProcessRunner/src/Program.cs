/*
 * Starts the program named in this process's arguments, without a window, and passes the remaining
 * arguments on to it. GetProcessInformation splits the arguments into a ProcessInformationDto, and
 * Main builds the ProcessStartInfo from it. With a leading /wait, this process waits and exits
 * with the started program's exit code; otherwise it exits with 0 right after the start. Any
 * exception is written to standard error and ends the process with code 1.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;

using ProcessRunner.Objects;

namespace ProcessRunner
{
    internal static class Program
    {
        private static readonly string ArgumentWait = "/wait";

        private static readonly int ExitCodeError = 1;

        private static readonly int ExitCodeOk = 0;

        [STAThread]
        public static void Main(string[] args)
        {
            try
            {
                // With no arguments there is nothing to start, so the process exits with 0 before
                // any parsing.
                if (!args.Any())
                {
                    Environment.Exit(ExitCodeOk);
                }

                var processInformation = GetProcessInformation(args);

                using (var process = new Process())
                {
                    process.StartInfo = new ProcessStartInfo
                    {
                        FileName = processInformation.ProcessFilePath,
                        CreateNoWindow = true,
                        WindowStyle = ProcessWindowStyle.Hidden,
                        WorkingDirectory = processInformation.WorkingDirectory
                    };
                    // ArgumentList quotes each argument, so one with spaces reaches the program
                    // as one argument.
                    foreach (var argument in processInformation.Arguments)
                    {
                        process.StartInfo.ArgumentList.Add(argument);
                    }

                    process.Start();

                    if (processInformation.WaitForExit)
                    {
                        process.WaitForExit();
                        // Handing on the child's exit code lets a caller of this program see
                        // whether the started program failed.
                        Environment.Exit(process.ExitCode);
                    }

                    // Without /wait this runs right after Start, so 0 only means the program was
                    // started.
                    Environment.Exit(ExitCodeOk);
                }
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine($"Unknown error. {ex}");
                Environment.Exit(ExitCodeError);
            }
        }

        private static ProcessInformationDto GetProcessInformation(string[] args)
        {
            var arguments = new List<string>();
            var waitForExit = false;
            var processFilePath = string.Empty;

            for (var i = 0; i < args.Length; i++)
            {
                if (i == 0)
                {
                    // The match is case-sensitive, so "/WAIT" is taken as the file path.
                    if (args[i].Equals(ArgumentWait))
                    {
                        waitForExit = true;
                        // ++i also skips the path, so for "/wait app.exe x" the path is app.exe
                        // and only "x" becomes an argument; "/wait" alone throws here and reaches
                        // Main's catch.
                        processFilePath = args[++i];
                        continue;
                    }

                    processFilePath = args[i];
                    continue;
                }

                arguments.Add(args[i]);
            }

            var workingDirectory = Path.GetDirectoryName(processFilePath);

            return new ProcessInformationDto(processFilePath, workingDirectory, arguments, waitForExit);
        }
    }
}
