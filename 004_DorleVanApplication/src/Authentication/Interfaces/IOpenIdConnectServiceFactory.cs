/*
 * Exposes an OpenID Connect service Instance alongside an asynchronous Initialize that returns
 * one.
 */
using OpenIdConnect.Interfaces;

namespace DorleVan.Application.Authentication.Interfaces;

public interface IOpenIdConnectServiceFactory
{
    public IOpenIdConnectService Instance { get; }

    Task<IOpenIdConnectService> Initialize();
};
