// Stand-in program for the services the live setup calls (support service, XDIAG user info,
// QUARAVEX TCP), for running the program on this machine.
// Start: dotnet run --project stubs/SupportServiceStandIn -- --urls http://127.0.0.1:5080 --quaravex-port 9204
// (or the environment variables ASPNETCORE_URLS and QUARAVEX_PORT). Stops on Ctrl+C.
namespace SupportServiceStandIn;

public static class Program
{
    public static int Main(string[] args)
    {
        var url = Option(args, "--urls") ?? Environment.GetEnvironmentVariable("ASPNETCORE_URLS") ?? StandInHost.DefaultUrl;
        var portText = Option(args, "--quaravex-port") ?? Environment.GetEnvironmentVariable("QUARAVEX_PORT");
        var tcpPort = StandInHost.DefaultQuaravexPort;
        if (portText != null && !int.TryParse(portText, out tcpPort))
        {
            Console.Error.WriteLine($"Not a port: {portText}");
            return 2;
        }

        // Several URLs may be given separated by ';'; the stand-in listens on the first.
        using var host = StandInHost.Start(url.Split(';')[0], tcpPort);
        host.WaitForShutdown();
        return 0;
    }

    /// <summary>
    /// The value of "--name value" or "--name=value", or null.
    /// </summary>
    private static string Option(string[] args, string name)
    {
        for (var i = 0; i < args.Length; i++)
        {
            if (args[i] == name && i + 1 < args.Length)
            {
                return args[i + 1];
            }

            if (args[i].StartsWith(name + "=", StringComparison.Ordinal))
            {
                return args[i][(name.Length + 1)..];
            }
        }

        return null;
    }
}
