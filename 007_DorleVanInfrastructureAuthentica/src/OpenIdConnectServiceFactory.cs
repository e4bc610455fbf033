/*
 * Builds one OpenID Connect service from injected settings and keeps it. Initialize creates the
 * service on its first call and returns the stored one after that, while Instance simply returns
 * whatever is stored, which is null before initialization. The configured base URL serves both as
 * the API URL and as the base for every endpoint path.
 */
using Microsoft.Extensions.Logging;
using DorleVan.Application.Authentication.Interfaces;
using DorleVan.Application.DiagnosisDeviceInformation.Interfaces;
using OpenIdConnect;
using OpenIdConnect.Interfaces;
using System.Threading.Tasks;

namespace DorleVan.Infrastructure.Authentication
{
    public class OpenIdConnectServiceFactory : IOpenIdConnectServiceFactory
    {
        private readonly ILoggerFactory _loggerFactory;
        private readonly INetworkInformationService _networkInformationService;
        private readonly IOpenIdConnectServiceFactorySettings _settings;
        /// <summary>
        /// Stays null until Initialize runs; the user-info client throws if it sees null here.
        /// </summary>
        private IOpenIdConnectService _instance = null;

        public OpenIdConnectServiceFactory(INetworkInformationService networkInformationService, IOpenIdConnectServiceFactorySettings settings, ILoggerFactory loggerFactory)
        {
            _networkInformationService = networkInformationService;
            _settings = settings;
            _loggerFactory = loggerFactory;
        }

        public IOpenIdConnectService Instance { get => _instance; }

        public async Task<IOpenIdConnectService> Initialize()
        {
            // Only the first call constructs the service, and later calls return the same object
            // even if settings have changed.
            if (_instance == null)
            {
                var urlForApi = _settings.GasOidcServiceBaseUrl;
                var urlList = this.GetUrlList(urlForApi);
                // In OpenID Connect, "openid" asks for an identity token and "offline_access" asks
                // for a refresh token, which RefreshTokens depends on.
                const string openIdScope = "openid offline_access";
                _instance = new OpenIdConnectService(_settings.ClientId, _settings.RefreshTokenUserSettingsStore, urlForApi, _settings.OpenIdConnectAccessTokenDefaultExpirationInSeconds, urlList, openIdScope, _loggerFactory);
            }
            return _instance;
        }

        /// <summary>
        /// Joins the base URL with the five endpoint paths in the order UrlList takes them:
        /// authorization, token, user info, revoke, logout.
        /// </summary>
        private UrlList GetUrlList(string issuer)
        {
            return new UrlList(new EndpointBaseUrl(issuer), 
                _settings.OpenIdConnectAuthorizationEndpointPath, 
                _settings.OpenIdConnectTokenEndpointPath,
                _settings.OpenIdConnectUserInfoEndpointPath, 
                _settings.OpenIdConnectRevokeTokenEndpointPath, 
                _settings.OpenIdConnectLogoutEndpointPath);
        }
    }
}
