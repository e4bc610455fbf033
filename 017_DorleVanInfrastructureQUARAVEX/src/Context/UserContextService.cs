/*
 * Fetches user context the same way: a fresh client from the factory sends a fixed request, and
 * the awaited string reply is deserialized as JSON into a UserDataDto. Transport errors and all
 * other exceptions get separate log messages, and both yield null.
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
    public class UserContextService : IUserContextService
    {
        private readonly IGarritecDiagnosisTcpClientFactory _garritecDiagnosisTcpClientFactory;
        private const string Message = "SEND:QUARAVEX:GetUserContext";

        public UserContextService(IGarritecDiagnosisTcpClientFactory garritecDiagnosisTcpClientFactory)
        {
            _garritecDiagnosisTcpClientFactory = garritecDiagnosisTcpClientFactory;
        }

        public async Task<UserDataDto> GetDataFromQuaravex()
        {
            Logger.LogTrace("enter GetDataFromQuaravex");
            UserDataDto bo;
            try
            {
                var receivedData = await _garritecDiagnosisTcpClientFactory.CreateClient(Message).GetDataWithTcp();
                // A null reply makes Deserialize throw ArgumentNullException, which the general
                // handler below catches; a reply of the JSON literal null returns null without any
                // error.
                bo = JsonSerializer.Deserialize<UserDataDto>(receivedData);
                Logger.LogInformation("Got data which could be deserialized to an object of type UserDataDto.");
            }
            catch (TcpException tcpException)
            {
                Logger.LogError(tcpException, "Error while getting user QUARAVEX data per tcp.");
                bo = null;
            }
            catch (Exception e)
            {
                Logger.LogError(e, "Could not deserialize UserDataDto from QUARAVEX response! Will return empty object.");
                bo = null;
            }
            return bo;
        }

        /// <summary>
        /// Initialized in the static constructor, so GetCurrentMethod's declaring type is
        /// UserContextService.
        /// </summary>
        private static readonly ILogger Logger = LoggerProvider.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
    }
}
