/*
 * Creates a new diagnosis client for each message, so callers obtain clients through an interface.
 */
namespace DorleVan.Infrastructure.QUARAVEX.TcpClient;

public class GarritecDiagnosisTcpClientFactory : IGarritecDiagnosisTcpClientFactory
{
    public IGarritecDiagnosisTcpClient CreateClient(string message)
    {
        return new GarritecDiagnosisTcpClient(message);
    }
}
