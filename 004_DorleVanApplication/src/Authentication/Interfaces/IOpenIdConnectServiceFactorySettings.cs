/*
 * Read-only settings for building an OpenID Connect service: an OIDC service base URL, a client
 * ID, five endpoint paths, a default access-token expiration held as a long, and a refresh-token
 * persistent store.
 */
using OpenIdConnect.Interfaces;

namespace DorleVan.Application.Authentication.Interfaces;

public interface IOpenIdConnectServiceFactorySettings
{
    string GasOidcServiceBaseUrl { get; }

    string ClientId { get; }

    string OpenIdConnectAuthorizationEndpointPath { get; }

    string OpenIdConnectLogoutEndpointPath { get; }

    string OpenIdConnectRevokeTokenEndpointPath { get; }

    string OpenIdConnectTokenEndpointPath { get; }

    string OpenIdConnectUserInfoEndpointPath { get; }

    long OpenIdConnectAccessTokenDefaultExpirationInSeconds { get; }

    IRefreshTokenPersistentStore RefreshTokenUserSettingsStore { get; }
}
