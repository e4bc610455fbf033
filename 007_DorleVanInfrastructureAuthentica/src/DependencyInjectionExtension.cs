/*
 * Registers the user-info client and the OpenID Connect service factory with an Autofac container,
 * each as one shared instance. The three methods register the same two types.
 */
using Autofac;
using DorleVan.Application.Authentication.Interfaces;
using DorleVan.Infrastructure.Authentication.Clients;
using System.Diagnostics.CodeAnalysis;

namespace DorleVan.Infrastructure.Authentication
{
    [ExcludeFromCodeCoverage]
    public static class DependencyInjectionExtension
    {
        public static void AddInfrastructureAuthentication(this ContainerBuilder containerBuilder)
        {
            // application dependencies
            containerBuilder.RegisterType<AuthenticatedUserInfoClient>().As<IAuthenticatedUserInfoClient>().SingleInstance();
            // The factory must be a single instance because it caches the service it builds, and
            // the client reads that service from the same factory object once, in its constructor.
            containerBuilder.RegisterType<OpenIdConnectServiceFactory>().As<IOpenIdConnectServiceFactory>().SingleInstance();
        }

        /// <summary>
        /// These are the same registrations as AddInfrastructureAuthentication, and the variants
        /// differ only in name.
        /// </summary>
        public static void AddInfrastructureAuthenticationForDesignTime(this ContainerBuilder containerBuilder)
        {
            // application dependencies
            containerBuilder.RegisterType<AuthenticatedUserInfoClient>().As<IAuthenticatedUserInfoClient>().SingleInstance();
            containerBuilder.RegisterType<OpenIdConnectServiceFactory>().As<IOpenIdConnectServiceFactory>().SingleInstance();
        }

        /// <summary>
        /// Same registrations again, so simulation also uses the real factory and client.
        /// </summary>
        public static void AddInfrastructureAuthenticationForSimulation(this ContainerBuilder containerBuilder)
        {
            // application dependencies
            containerBuilder.RegisterType<AuthenticatedUserInfoClient>().As<IAuthenticatedUserInfoClient>().SingleInstance();
            containerBuilder.RegisterType<OpenIdConnectServiceFactory>().As<IOpenIdConnectServiceFactory>().SingleInstance();
        }
    }
}
