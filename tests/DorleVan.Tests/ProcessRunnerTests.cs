/*
 * Runs the built ProcessRunner.dll through the dotnet host and checks the exit code it returns for
 * a waited-for program, for no arguments, and for a program that cannot start.
 */
using System.Diagnostics;
using Xunit;

namespace DorleVan.Tests;

public class ProcessRunnerTests
{
    private static int Run(params string[] args)
    {
        var runner = Path.Combine(AppContext.BaseDirectory, "ProcessRunner.dll");
        var startInfo = new ProcessStartInfo("dotnet") { RedirectStandardError = true };
        startInfo.ArgumentList.Add(runner);
        foreach (var arg in args) startInfo.ArgumentList.Add(arg);
        using var process = Process.Start(startInfo)!;
        // Standard error is read to its end before waiting, because a full redirected pipe could
        // otherwise block the child and keep it from exiting.
        process.StandardError.ReadToEnd();
        process.WaitForExit();
        return process.ExitCode;
    }

    [Fact]
    public void WaitPassesTheStartedProgramsExitCodeThrough()
    {
        // Needs /bin/sh, so this case depends on a Unix-like system.
        Assert.Equal(7, Run("/wait", "/bin/sh", "-c", "exit 7"));
    }

    [Fact]
    public void NoArgumentsExitsWithZero()
    {
        Assert.Equal(0, Run());
    }

    [Fact]
    public void AProgramThatCannotBeStartedExitsWithOne()
    {
        Assert.Equal(1, Run("/wait", "/no/such/program"));
    }
}
