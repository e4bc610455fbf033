// Stand-in for the services the live setup calls (the support service, the XDIAG user-info service
// and the diagnosis program's QUARAVEX TCP endpoint), for running the program on this machine.
// This file starts and stops them; the endpoints are in SupportServiceEndpoints.cs,
// XdiagEndpoints.cs and QuaravexListener.cs.
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.Extensions.Logging;

namespace SupportServiceStandIn;

/// <summary>
/// One running stand-in: HTTP (support service and XDIAG) on <see cref="Url" />, QUARAVEX TCP on
/// <see cref="TcpPort" />. Dispose stops both.
/// </summary>
public sealed class StandInHost : IDisposable
{
    public const int DefaultQuaravexPort = 9204;
    public const string DefaultUrl = "http://127.0.0.1:5080";

    private readonly WebApplication _app;
    private readonly QuaravexListener _quaravex;

    private StandInHost(WebApplication app, QuaravexListener quaravex, string url)
    {
        _app = app;
        _quaravex = quaravex;
        Url = url;
    }

    /// <summary>
    /// The address the HTTP part listens on, with the real port when 0 was asked for.
    /// </summary>
    public string Url { get; }

    /// <summary>
    /// The QUARAVEX port (the real one when 0 was asked for); -1 when no TCP listener runs.
    /// </summary>
    public int TcpPort => _quaravex?.Port ?? -1;

    /// <summary>
    /// Starts the stand-in. url such as "http://127.0.0.1:5080" (port 0 picks a free port);
    /// tcpPort 9204 for QUARAVEX, 0 for a free port, a negative number for none. The data files
    /// are read from dataFolder, by default SupportServiceStandInData beside this assembly.
    /// </summary>
    public static StandInHost Start(string url, int tcpPort = DefaultQuaravexPort, string dataFolder = null)
    {
        dataFolder ??= Path.Combine(Path.GetDirectoryName(typeof(StandInHost).Assembly.Location) ?? AppContext.BaseDirectory,
                                    "SupportServiceStandInData");
        var data = new StandInData(dataFolder);

        var builder = WebApplication.CreateBuilder(new WebApplicationOptions { ContentRootPath = AppContext.BaseDirectory });
        // Only what Start is given counts, not appsettings or environment of the hosting process.
        builder.Configuration.Sources.Clear();
        builder.Configuration.AddInMemoryCollection();
        builder.Logging.SetMinimumLevel(LogLevel.Information);
        builder.Logging.AddFilter("Microsoft", LogLevel.Warning);
        builder.WebHost.UseUrls(url);

        var app = builder.Build();
        app.Use(async (context, next) =>
        {
            await next();
            app.Logger.LogInformation("{Method} {Path}{Query} -> {Status}", context.Request.Method, context.Request.Path,
                                      context.Request.QueryString, context.Response.StatusCode);
        });
        SupportServiceEndpoints.Map(app, new TicketStore());
        XdiagEndpoints.Map(app, data);

        app.StartAsync().GetAwaiter().GetResult();
        var boundUrl = app.Urls.FirstOrDefault() ?? url;

        QuaravexListener quaravex = null;
        try
        {
            if (tcpPort >= 0)
            {
                quaravex = QuaravexListener.Start(tcpPort, data, app.Logger);
            }
        }
        catch
        {
            app.StopAsync().GetAwaiter().GetResult();
            ((IDisposable)app).Dispose();
            throw;
        }

        app.Logger.LogInformation("Stand-in listening on {Url}, QUARAVEX TCP port {Port}, data from {Data}",
                                  boundUrl, quaravex?.Port ?? -1, dataFolder);
        return new StandInHost(app, quaravex, boundUrl);
    }

    /// <summary>
    /// Blocks until the process is asked to stop (Ctrl+C, SIGTERM).
    /// </summary>
    public void WaitForShutdown()
    {
        _app.WaitForShutdown();
    }

    public void Dispose()
    {
        _quaravex?.Dispose();
        _app.StopAsync().GetAwaiter().GetResult();
        ((IDisposable)_app).Dispose();
    }
}

/// <summary>
/// The data files the stand-in answers from, read on each request so they can be edited while it
/// runs.
/// </summary>
public class StandInData
{
    private readonly string _folder;

    public StandInData(string folder)
    {
        _folder = folder;
    }

    public string Read(string fileName)
    {
        return File.ReadAllText(Path.Combine(_folder, fileName));
    }
}
