namespace DorleVan.Infrastructure.QUARAVEX.TcpClient
{
    public interface IGarritecDiagnosisTcpClientFactory
    {
        /// <summary>
        /// The message is the request to send, such as SEND:QUARAVEX:GetUserContext.
        /// </summary>
        IGarritecDiagnosisTcpClient CreateClient(string message);
    }
}
