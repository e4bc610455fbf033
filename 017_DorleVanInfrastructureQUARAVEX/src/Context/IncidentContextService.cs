/*
 * Fetches incident data by asking the injected factory for a TCP client bound to a fixed request
 * message, then deserializing the string reply as JSON into an IncidentDataDto. Any failure is
 * logged and turned into null, so callers must check for null rather than catch exceptions.
 */
using System;
using System.Reflection;
using System.Text.Json;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using DorleVan.CrossCutting;
using DorleVan.Infrastructure.QUARAVEX.DataTransferObjects;
using DorleVan.Infrastructure.QUARAVEX.TcpClient;

namespace DorleVan.Infrastructure.QUARAVEX.Context
{
    public class IncidentContextService : IIncidentContextService
    {
        /// <summary>
        /// Request the client sends; each context service uses its own.
        /// </summary>
        private const string Message = "SEND:QUARAVEX:GetIncidentData";
        private readonly IGarritecDiagnosisTcpClientFactory _garritecDiagnosisTcpClientFactory;

        public IncidentContextService(IGarritecDiagnosisTcpClientFactory garritecDiagnosisTcpClientFactory)
        {
            _garritecDiagnosisTcpClientFactory = garritecDiagnosisTcpClientFactory;
        }

        public async Task<IncidentDataDto> GetDataFromQuaravex()
        {
            Logger.LogTrace("enter GetDataFromQuaravex");
            IncidentDataDto bo;
            try
            {
                // A new client is created on every call, so nothing is reused between requests.
                var receivedData = await _garritecDiagnosisTcpClientFactory.CreateClient(Message).GetDataWithTcp();
                bo = JsonSerializer.Deserialize<IncidentDataDto>(receivedData);
                Logger.LogInformation($"... as JSON: {bo}");
            }
            catch (TcpException tcpException)
            {
                Logger.LogError(tcpException, "Error while getting incident QUARAVEX data per tcp.");
                bo = null;
            }
            catch (Exception e)
            {
                Logger.LogError(e, "Could not deserialize IncidentDataDto from QUARAVEX response! Will return empty object.");
                bo = null;
            }
            return bo;
        }

        /// <summary>
        /// Built during static initialization, where the current method's declaring type is this
        /// class.
        /// </summary>
        private static readonly ILogger Logger = LoggerProvider.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
    }
}
