/*
 * Performs one request and reply exchange over TCP: connect, send the message as a single line,
 * read until the server closes the connection, then strip the success marker. Each call to
 * GetDataWithTcp opens a new connection with the same host, port, message and timeout. Any
 * failure, including a read timeout, surfaces as a TcpException that wraps the original error.
 */
using System.Diagnostics.CodeAnalysis;
using System.Net.Sockets;

using Microsoft.Extensions.Logging;

using DorleVan.CrossCutting;

namespace DorleVan.Infrastructure.QUARAVEX.TcpClient;

[ExcludeFromCodeCoverage]
public class GeneralTcpClient
{
    private static readonly ILogger Logger = LoggerProvider.GetLogger(System.Reflection.MethodBase.GetCurrentMethod()!.DeclaringType!);

    private readonly string _host;
    private readonly string _message;
    private readonly int _port;
    private readonly int _timeout;

    public GeneralTcpClient(string host, int port, string message, int timeout)
    {
        _host = host;
        _port = port;
        _message = message;
        _timeout = timeout;
    }

    /// <summary>
    /// When the marker appears anywhere in the response, every occurrence of it is removed. For
    /// example, RETURN:0:ABC gives ABC and xRETURN:0:ABC gives xABC. Without the marker, it logs an
    /// error and returns an empty string instead of throwing.
    /// </summary>
    public async Task<string> GetDataWithTcp()
    {
        string result = string.Empty;

        try
        {
            using System.Net.Sockets.TcpClient client = new();
            Logger.LogTrace($"Connecting async to host:port {_host}:{_port}.");

            await client.ConnectAsync(_host, _port);

            using NetworkStream networkStream = client.GetStream();
            using StreamWriter writer = new(networkStream);
            using StreamReader reader = new(networkStream);

            // Flushes each write so the line leaves the StreamWriter buffer before the read starts
            // waiting for the reply.
            writer.AutoFlush = true;

            // ReadTimeout applies to synchronous reads; the awaited ReadToEndAsync below is
            // bounded separately by the same timeout.
            networkStream.ReadTimeout = _timeout;

            Logger.LogTrace("Send message " + _message + " over TCP connection.");
            await writer.WriteLineAsync(_message);

            Logger.LogTrace("Awaiting response...");
            // Reads to end of stream, so the server must close the connection after answering or
            // this times out.
            string response = await reader.ReadToEndAsync().WaitAsync(TimeSpan.FromMilliseconds(_timeout));
            Logger.LogInformation("... Server response: " + response);

            if (response.Contains("RETURN:0:"))
            {
                result = response.Replace("RETURN:0:", "");
            }
            else
            {
                Logger.LogError("Error in response detected. Key words not included.");
            }
        }
        catch (Exception ex)
        {
            Logger.LogError(ex, $"Could not connect to tcp server {_host}:{_port} or handle response!");
            Logger.LogError(ex.InnerException?.Message);
            Logger.LogWarning("Will return an empty string as response.");

            // The original exception is kept as the inner exception, so callers can still tell a
            // timeout from a socket error.
            throw new TcpException("Error on tcp communication", ex);
        }

        return result;
    }
}
