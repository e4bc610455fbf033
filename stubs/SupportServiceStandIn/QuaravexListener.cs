// Stand-in for the diagnosis program's QUARAVEX TCP endpoint (127.0.0.1:9204), for running the
// program on this machine. Framing as 017's GeneralTcpClient uses it: the client sends one line
// "SEND:QUARAVEX:<name>", the answer is "RETURN:0:" plus the JSON for <name> from quaravex.json,
// then the connection is closed.
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.Json;

namespace SupportServiceStandIn;

public sealed class QuaravexListener : IDisposable
{
    private const string RequestPrefix = "SEND:QUARAVEX:";

    private readonly CancellationTokenSource _stop = new();
    private readonly StandInData _data;
    private readonly TcpListener _listener;
    private readonly ILogger _logger;

    private QuaravexListener(TcpListener listener, StandInData data, ILogger logger)
    {
        _listener = listener;
        _data = data;
        _logger = logger;
    }

    public int Port => ((IPEndPoint)_listener.LocalEndpoint).Port;

    public static QuaravexListener Start(int port, StandInData data, ILogger logger)
    {
        var listener = new TcpListener(IPAddress.Loopback, port);
        listener.Start();
        var quaravex = new QuaravexListener(listener, data, logger);
        _ = quaravex.AcceptLoop();
        return quaravex;
    }

    private async Task AcceptLoop()
    {
        while (!_stop.IsCancellationRequested)
        {
            TcpClient client;
            try
            {
                client = await _listener.AcceptTcpClientAsync(_stop.Token);
            }
            catch (Exception) when (_stop.IsCancellationRequested)
            {
                return;
            }
            catch (Exception e)
            {
                _logger.LogWarning(e, "QUARAVEX accept failed.");
                continue;
            }

            _ = Task.Run(() => Answer(client));
        }
    }

    private async Task Answer(TcpClient client)
    {
        using (client)
        {
            try
            {
                var stream = client.GetStream();
                using var reader = new StreamReader(stream, Encoding.UTF8, false, 1024, leaveOpen: true);
                var request = (await reader.ReadLineAsync(_stop.Token))?.Trim() ?? string.Empty;
                var answer = AnswerFor(request);
                _logger.LogInformation("QUARAVEX {Request} -> {Answer}", request, answer.Length > 60 ? answer[..60] + "…" : answer);
                var bytes = Encoding.UTF8.GetBytes(answer);
                await stream.WriteAsync(bytes, _stop.Token);
            }
            catch (Exception e)
            {
                _logger.LogWarning(e, "QUARAVEX request failed.");
            }
        }
    }

    /// <summary>
    /// "RETURN:0:{json}" for a known name, "RETURN:1:…" otherwise (the client logs that as an error).
    /// </summary>
    private string AnswerFor(string request)
    {
        if (!request.StartsWith(RequestPrefix, StringComparison.Ordinal))
        {
            return "RETURN:1:unknown request";
        }

        var name = request[RequestPrefix.Length..];
        using var document = JsonDocument.Parse(_data.Read("quaravex.json"));
        return document.RootElement.TryGetProperty(name, out var value)
            ? "RETURN:0:" + JsonSerializer.Serialize(value)
            : $"RETURN:1:no data for {name}";
    }

    public void Dispose()
    {
        _stop.Cancel();
        _listener.Stop();
    }
}
