/*
 * Holds fixed configuration for the OpenID Connect service factory: the server base URL, client
 * id, default access-token lifetime, five endpoint paths and the refresh-token store. Each value
 * is set once in the constructor and exposed through get-only properties. Nothing is checked, so
 * null or empty values pass straight through to the service.
 */
using DorleVan.Application.Authentication.Interfaces;
using OpenIdConnect.Interfaces;

namespace DorleVan.Infrastructure.Authentication
{
    public class OpenIdConnectServiceFactorySettings : IOpenIdConnectServiceFactorySettings
    {
        /// <summary>
        /// The path parameters come in the order authorization, logout, revoke, token, user info,
        /// which differs from the order the factory uses, so callers must match them by position
        /// here.
        /// </summary>
        public OpenIdConnectServiceFactorySettings(string gasOidcServiceBaseUrl, string clientId, long openIdConnectAccessTokenDefaultExpirationInSeconds, string openIdConnectAuthorizationEndpointPath, string openIdConnectLogoutEndpointPath, string openIdConnectRevokeTokenEndpointPath, string openIdConnectTokenEndpointPath, string openIdConnectUserInfoEndpointPath, IRefreshTokenPersistentStore refreshTokenUserSettingsStore)
        {
            GasOidcServiceBaseUrl = gasOidcServiceBaseUrl;
            ClientId = clientId;
            OpenIdConnectAccessTokenDefaultExpirationInSeconds = openIdConnectAccessTokenDefaultExpirationInSeconds;
            OpenIdConnectAuthorizationEndpointPath = openIdConnectAuthorizationEndpointPath;
            OpenIdConnectLogoutEndpointPath = openIdConnectLogoutEndpointPath;
            OpenIdConnectRevokeTokenEndpointPath = openIdConnectRevokeTokenEndpointPath;
            OpenIdConnectTokenEndpointPath = openIdConnectTokenEndpointPath;
            OpenIdConnectUserInfoEndpointPath = openIdConnectUserInfoEndpointPath;
            RefreshTokenUserSettingsStore = refreshTokenUserSettingsStore;
        }

        public string ClientId { get; }

        public string GasOidcServiceBaseUrl { get; }

        /// <summary>
        /// The lifetime is in seconds, and the factory passes it to the service as the default
        /// access-token expiry.
        /// </summary>
        public long OpenIdConnectAccessTokenDefaultExpirationInSeconds { get; }

        public string OpenIdConnectAuthorizationEndpointPath { get; }

        public string OpenIdConnectLogoutEndpointPath { get; }

        public string OpenIdConnectRevokeTokenEndpointPath { get; }

        public string OpenIdConnectTokenEndpointPath { get; }

        public string OpenIdConnectUserInfoEndpointPath { get; }
        /// <summary>
        /// The factory hands this store to the service, which keeps refresh tokens in it.
        /// </summary>
        public IRefreshTokenPersistentStore RefreshTokenUserSettingsStore { get; }
    }
}
