/*
 * Fetches vehicle context by sending a fixed request through a new client from the factory and
 * deserializing the awaited string reply as JSON into a VehicleDto. Both failure paths log the
 * exception and return null, so a null result can mean a transport error, invalid JSON, or a JSON
 * null reply.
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
    public class VehicleContextService : IVehicleContextService
    {
        private const string Message = "SEND:QUARAVEX:GetVehicleContext";
        private readonly IGarritecDiagnosisTcpClientFactory _garritecDiagnosisTcpClientFactory;

        public VehicleContextService(IGarritecDiagnosisTcpClientFactory garritecDiagnosisTcpClientFactory)
        {
            _garritecDiagnosisTcpClientFactory = garritecDiagnosisTcpClientFactory;
        }

        public async Task<VehicleDto> GetDataFromQuaravex()
        {
            Logger.LogTrace("enter GetDataFromQuaravex");
            VehicleDto bo;
            try
            {
                var receivedData = await _garritecDiagnosisTcpClientFactory.CreateClient(Message).GetDataWithTcp();
                bo = JsonSerializer.Deserialize<VehicleDto>(receivedData);
                // Interpolation uses the DTO's ToString; if bo is null it inserts an empty string
                // instead of throwing.
                Logger.LogInformation($"... as JSON: {bo}");
            }
            catch (TcpException tcpException)
            {
                // TcpException is handled before the general clause, so transport failures get
                // their own message; JSON errors fall through to the next clause.
                Logger.LogError(tcpException, "Error while getting vehicle context QUARAVEX data per tcp.");
                bo = null;
            }
            catch (Exception e)
            {
                Logger.LogError(e, "Could not deserialize VehicleDto from QUARAVEX response! Will return empty object.");
                bo = null;
            }
            return bo;
        }

        private static readonly ILogger Logger = LoggerProvider.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
    }
}
