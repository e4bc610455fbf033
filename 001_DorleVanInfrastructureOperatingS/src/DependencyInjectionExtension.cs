/*
 * Wires the file viewer into an Autofac container: each setup method maps IFileViewerService to
 * FileViewerService, so every caller resolving the interface gets a fresh instance by default.
 */
using Autofac;
using System.Diagnostics.CodeAnalysis;
using DorleVan.Application.Attachment.Interfaces;

namespace DorleVan.Infrastructure.OperatingSystem;

[ExcludeFromCodeCoverage]
public static class DependencyInjectionExtension
{
    public static void AddInfrastructureOperatingSystem(this ContainerBuilder containerBuilder)
    {
        containerBuilder.RegisterType<FileViewerService>().As<IFileViewerService>();
    }

    public static void AddInfrastructureOperatingSystemForDesignTime(this ContainerBuilder containerBuilder)
    {
        containerBuilder.RegisterType<FileViewerService>().As<IFileViewerService>();
    }
    
    /// <summary>
    /// Simulation also gets the real service, so files still open in external applications.
    /// </summary>
    public static void AddInfrastructureOperatingSystemForSimulation(this ContainerBuilder containerBuilder)
    {
        containerBuilder.RegisterType<FileViewerService>().As<IFileViewerService>();
    }
}
