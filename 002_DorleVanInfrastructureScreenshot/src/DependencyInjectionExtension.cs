/*
 * Autofac helpers that map the screenshot edit interface to the service that launches the external
 * editor. All three variants register the same type, so normal, design-time and simulation
 * containers resolve identical behaviour.
 */
using Autofac;
using DorleVan.Application.Attachment.Interfaces;
using System.Diagnostics.CodeAnalysis;

namespace DorleVan.Infrastructure.ScreenshotMarking;

[ExcludeFromCodeCoverage]
public static class DependencyInjectionExtension
{
    public static void AddInfrastructureScreenshotMarking(this ContainerBuilder containerBuilder)
    {
        // The container must also supply an IScreenshotFileEditServiceSettings, because the
        // constructor requires one. Autofac's default lifetime gives a new service per resolve.
        containerBuilder.RegisterType<AddMarkingToolCallerService>()
                        .As<IScreenshotFileEditService>();
    }

    public static void AddInfrastructureScreenshotMarkingForDesignTime(this ContainerBuilder containerBuilder)
    {
        containerBuilder.RegisterType<AddMarkingToolCallerService>()
                        .As<IScreenshotFileEditService>();
    }
    public static void AddInfrastructureScreenshotMarkingForSimulation(this ContainerBuilder containerBuilder)
    {
        containerBuilder.RegisterType<AddMarkingToolCallerService>()
                        .As<IScreenshotFileEditService>();
    }
}
