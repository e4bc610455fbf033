/*
 * Registers the configuration types with an Autofac container; the three entry points register the
 * same two types in the same way.
 */
using System.Diagnostics.CodeAnalysis;
using Autofac;
using DorleVan.Application.Common.Interfaces;

namespace DorleVan.Infrastructure.Configuration;

[ExcludeFromCodeCoverage]
public static class DependencyInjectionExtension
{
    public static void AddInfrastructureConfiguration(this ContainerBuilder containerBuilder)
    {
        // SingleInstance makes every consumer of IConfigurationService share one
        // ConfigurationService, so a list stored through Set is what later Get calls return.
        containerBuilder.RegisterType<ConfigurationService>().As<IConfigurationService>().SingleInstance();
        // With Autofac's default lifetime, each resolution creates a new factory, and its reader
        // and settings dependencies must be resolvable from the container.
        containerBuilder.RegisterType<ConfigurationFactory>();
    }
    public static void AddInfrastructureConfigurationForDesignTime(this ContainerBuilder containerBuilder)
    {
        containerBuilder.RegisterType<ConfigurationService>().As<IConfigurationService>().SingleInstance();
        containerBuilder.RegisterType<ConfigurationFactory>();
    }
    public static void AddInfrastructureConfigurationForSimulation(this ContainerBuilder containerBuilder)
    {
        containerBuilder.RegisterType<ConfigurationService>().As<IConfigurationService>().SingleInstance();
        containerBuilder.RegisterType<ConfigurationFactory>();
    }
}
