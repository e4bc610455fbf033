/*
 * Sends one given message to a fixed local diagnosis endpoint through GeneralTcpClient and returns
 * the stripped reply.
 */
namespace DorleVan.Infrastructure.QUARAVEX.TcpClient;

public class GarritecDiagnosisTcpClient : IGarritecDiagnosisTcpClient
{
    private const string Host = "127.0.0.1";
    private const int Port = 9204;
    /// <summary>
    /// Milliseconds, so 5000 is five seconds; it bounds the wait for the reply in GeneralTcpClient.
    /// </summary>
    private const int Timeout = 5000;

    private readonly GeneralTcpClient _generalTcpClient;

    public GarritecDiagnosisTcpClient(string message)
    {
        _generalTcpClient = new GeneralTcpClient(Host, Port, message, Timeout);
    }

    public async Task<string> GetDataWithTcp()
    {
        return await _generalTcpClient.GetDataWithTcp();
    }
}
