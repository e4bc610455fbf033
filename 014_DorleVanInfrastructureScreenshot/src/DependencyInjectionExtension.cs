/*
 * Registers the screenshot infrastructure with an Autofac container in one of three variants. Each
 * variant maps IScreenshotOrVideoCreationService to an implementation and maps
 * IScreenshotOrVideoCreatedWatcher to ScreenshotOrVideoCreatedWatcher. Only the service
 * implementation differs between the variants. No lifetime is set, so Autofac's default applies
 * and each resolve yields a new instance.
 */
using Autofac;
using DorleVan.Application.Attachment.Interfaces;
using DorleVan.Infrastructure.Screenshot.Simulation;
using System.Diagnostics.CodeAnalysis;

namespace DorleVan.Infrastructure.Screenshot;

[ExcludeFromCodeCoverage]
public static class DependencyInjectionExtension
{
    /// <summary>
    /// In this variant, screenshots come from ScreenshotToolCallerService.
    /// </summary>
    public static void AddInfrastructureScreenshot(this ContainerBuilder containerBuilder)
    {
        containerBuilder
          .RegisterType<ScreenshotToolCallerService>()
          .As<IScreenshotOrVideoCreationService>();

        containerBuilder
          .RegisterType<ScreenshotOrVideoCreatedWatcher>()
          .As<IScreenshotOrVideoCreatedWatcher>();
    }

    /// <summary>
    /// The design-time and simulation variants register the same types, using the simulation
    /// service that writes placeholder files.
    /// </summary>
    public static void AddInfrastructureScreenshotForDesignTime(this ContainerBuilder containerBuilder)
    {
        containerBuilder
          .RegisterType<ScreenshotOrVideoCreationServiceSimulation>()
          .As<IScreenshotOrVideoCreationService>();

        containerBuilder
          .RegisterType<ScreenshotOrVideoCreatedWatcher>()
          .As<IScreenshotOrVideoCreatedWatcher>();
    }

    public static void AddInfrastructureScreenshotForSimulation(this ContainerBuilder containerBuilder)
    {
        containerBuilder
          .RegisterType<ScreenshotOrVideoCreationServiceSimulation>()
          .As<IScreenshotOrVideoCreationService>();

        containerBuilder
          .RegisterType<ScreenshotOrVideoCreatedWatcher>()
          .As<IScreenshotOrVideoCreatedWatcher>();
    }
}
