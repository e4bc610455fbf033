/*
 * Registers the support package services in an Autofac container for three setups: production,
 * design time and simulation. The production and simulation setups choose the creation service
 * from SoftRecoveryModeActive. Only the production setup without soft recovery registers the
 * creation engine, which among the shown types only SupportPackageCreationService consumes. The
 * zipper and pattern converter are registered as prebuilt instances shared by every resolution,
 * while the other types get Autofac's default of a new instance per dependency.
 */
using Autofac;
using DorleVan.Application.Attachment.Interfaces;
using DorleVan.CrossCutting;
using DorleVan.Domain.Contexts.Configuration.SoftRecoveryMode;
using DorleVan.Domain.Contexts.TicketData.Attachments;
using DorleVan.Infrastructure.SupportPackages.Creator;
using DorleVan.Infrastructure.SupportPackages.Creator.Simulation;
using DorleVan.Infrastructure.SupportPackages.Uploader;
using DorleVan.Infrastructure.SupportPackages.Uploader.Simulation;
using SupportPackageCreationWrapper;
using System.Diagnostics.CodeAnalysis;
using AttachmentPatternParser;
using AttachmentZipper;
using AttachmentZipper.Factories;

namespace DorleVan.Infrastructure.SupportPackages;

[ExcludeFromCodeCoverage]
public static class DependencyInjectionExtension
{
    /// <summary>
    /// dpApiBaseUrl and dpApiKey reach only the creation engine, so they matter only when soft
    /// recovery is off.
    /// </summary>
    public static void AddInfrastructureSupportPackages(this ContainerBuilder containerBuilder, SoftRecoverySettings softRecoverySettings, string dpApiBaseUrl, string dpApiKey)
    {
        containerBuilder.RegisterType<AttachmentAdditionToPathsConverter>().As<IAttachmentAdditionToPathsConverter>();
        // Built once here, so every consumer shares this single zipper instance.
        containerBuilder.RegisterInstance(new FileZipper(LoggerProvider.LoggerFactory, null)).As<IFileZipper>();
        containerBuilder.RegisterInstance(new PatternToPathsConverter(null, null)).As<IPatternToPathsConverter>();
        containerBuilder.RegisterType<SupportPackageTargetPathService>().As<ISupportPackageTargetPathService>();

        // With soft recovery on, the soft-recovery service zips packages locally and
        // ICreateSupportPackageEngine is left unregistered.
        if (softRecoverySettings.SoftRecoveryModeActive)
        {
            containerBuilder.RegisterType<SupportPackageCreationServiceSoftRecoveryMode>().As<ISupportPackageCreationService>();
        }
        else
        {
            containerBuilder.RegisterType<SupportPackageCreationService>().As<ISupportPackageCreationService>();
            // Named parameters bind by constructor parameter name, so "dpApiBaseUrl",
            // "loggerFactory" and "apiKey" must match the engine's constructor exactly, or these
            // values are not supplied.
            containerBuilder.RegisterType<CreateSupportPackageEngine>().As<ICreateSupportPackageEngine>().WithParameter("dpApiBaseUrl", dpApiBaseUrl).WithParameter("loggerFactory", LoggerProvider.LoggerFactory).WithParameter("apiKey", dpApiKey);
        }

        containerBuilder.RegisterType<SupportPackageUploadService>().As<ISupportPackageUploadService>();
        containerBuilder.RegisterType<UploadJobEngineWrapper.UploadJobEngine>().As<UploadJobEngineWrapper.IUploadJobEngine>();
    }

    /// <summary>
    /// Design-time setup in which every service is simulated; no target path service is registered,
    /// and none of the simulated types registered here take one.
    /// </summary>
    public static void AddInfrastructureSupportPackagesForDesignTime(this ContainerBuilder containerBuilder)
    {
        containerBuilder.RegisterType<AttachmentAdditionToPathsConverterSimulation>().As<IAttachmentAdditionToPathsConverter>();
        containerBuilder.RegisterInstance(new FileZipperSimulation()).As<IFileZipper>();
        containerBuilder.RegisterInstance(new PatternToPathsConverter(null, null)).As<IPatternToPathsConverter>();
        containerBuilder.RegisterType<SupportPackageCreationServiceSimulation>().As<ISupportPackageCreationService>();
        containerBuilder.RegisterType<SupportPackageUploadServiceSimulation>().As<ISupportPackageUploadService>();
    }

    /// <summary>
    /// The simulated ISupportPackageUploadService is registered whether or not soft recovery is active.
    /// </summary>
    public static void AddInfrastructureSupportPackagesForSimulation(this ContainerBuilder containerBuilder, SoftRecoverySettings softRecoverySettings, string dpApiBaseUrl, string dpApiKey)
    {
        containerBuilder.RegisterType<AttachmentAdditionToPathsConverterSimulation>().As<IAttachmentAdditionToPathsConverter>();
        containerBuilder.RegisterInstance(new FileZipperSimulation()).As<IFileZipper>();
        containerBuilder.RegisterInstance(new PatternToPathsConverter(null, null)).As<IPatternToPathsConverter>();
        containerBuilder.RegisterType<SupportPackageTargetPathService>().As<ISupportPackageTargetPathService>();

        // With soft recovery active, the real soft-recovery service runs on top of
        // FileZipperSimulation, so it returns an archive path without writing any file.
        if (softRecoverySettings.SoftRecoveryModeActive)
        {
            containerBuilder.RegisterType<SupportPackageCreationServiceSoftRecoveryMode>().As<ISupportPackageCreationService>();
        }
        else
        {
            // SingleInstance makes every consumer share one simulation, so a ShouldThrowException
            // toggle applies to all later creation calls.
            containerBuilder.RegisterType<SupportPackageCreationServiceSimulation>().As<ISupportPackageCreationService>().SingleInstance();
        }

        containerBuilder.RegisterType<SupportPackageUploadServiceSimulation>().As<ISupportPackageUploadService>();
    }
}
