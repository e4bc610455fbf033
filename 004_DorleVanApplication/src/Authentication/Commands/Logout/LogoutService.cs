using Microsoft.Extensions.Logging;
using DorleVan.Application.Authentication.Interfaces;
using DorleVan.CrossCutting;
using OpenIdConnect.Interfaces;
using System;
using System.Reflection;
using System.Threading.Tasks;

namespace DorleVan.Application.Authentication.Commands.Logout
{
    public class LogoutService : ILogoutService
    {
        private readonly IOpenIdConnectService _openIdConnectService;

        public LogoutService(IOpenIdConnectServiceFactory openIdConnectServiceFactory)
        {
            // An uninitialized factory fails here, at construction, instead of at the first
            // logout.
            _openIdConnectService = openIdConnectServiceFactory.Instance ?? throw new ArgumentException("Instance property of IOpenIdConnectServiceFactory is null. The factory must be initialized by the application.");
        }

        #region Interface Methods

        /// <inheritdoc />
        public async Task Logout()
        {
            // Normal logout doesn't seem to work - it doesn't really log the user out, but logs him back in and closes the browser but keeps him logged in.
            // To compensate this we are doing a fallback using "SoftLogout" instead. This doesn't actually logs the user out but also at least closes the browser.
            try
            {
                await _openIdConnectService.Logout();
            }
            catch (Exception ex)
            {
                Logger.LogError(ex, "Error while logging out. Trying SoftLogout next.");
                // SoftLogout runs only after Logout throws. A false result is only logged, and an
                // exception thrown by SoftLogout reaches the caller.
                bool result = await _openIdConnectService.SoftLogout();
                Logger.LogInformation($"SoftLogout was successful: {result}.");
            }
        }

        #endregion Interface Methods

        #region Private Methods

        /// <summary>
        /// A single static logger is shared by all instances. It is resolved for LogoutService's
        /// type by reflection.
        /// </summary>
        private static readonly ILogger Logger = LoggerProvider.GetLogger(MethodBase.GetCurrentMethod()!.DeclaringType!);

        #endregion Private Methods
    }
}
