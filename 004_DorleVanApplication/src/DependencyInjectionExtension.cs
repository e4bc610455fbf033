/*
 * Registers the application layer's services and the infrastructure loaders with an Autofac
 * container, mapping each concrete type to the interface that consumers resolve. Registrations
 * marked SingleInstance share one object for the container's lifetime. This matters for state that
 * must persist across the app: the ticket setter, the validation error holder, the wizard page
 * list, the login service, the wizard settings and the two caching services. Registrations without
 * a lifetime call use Autofac's default, so each resolve gets a new instance. Both methods are
 * extension methods and must run on the builder before the container is built.
 */
using System.Diagnostics.CodeAnalysis;
using Autofac;
using DorleVan.Application.Authentication.Commands.LoginFromZero;
using DorleVan.Application.Authentication.Commands.Logout;
using DorleVan.Application.Common.TicketSetters;
using DorleVan.Application.DiagnosisDeviceInformation.Commands.LoadDeviceInformation;
using DorleVan.Application.DiagnosisDeviceInformation.Commands.LoadDeviceInformation.Loaders;
using DorleVan.Application.DiagnosisDeviceInformation.Commands.LoadDeviceInformation.Loaders.Base;
using DorleVan.Application.DiagnosisDeviceInformation.Commands.LoadDeviceInformation.Loaders.Interfaces;
using DorleVan.Application.DiagnosisDeviceInformation.Interfaces;
using DorleVan.Application.DiagnosisDeviceInformation.Services;
using DorleVan.Application.Navigation.Common.Validation;
using DorleVan.Application.Navigation.Common.Wizard;
using DorleVan.Application.Navigation.NavigationPageViewModels.Transfer;
using DorleVan.Application.Navigation.NavigationPageViewModels.Transfer.TransferErrorModal;
using DorleVan.Application.Navigation.Queries.GetNextNavigationPage;
using DorleVan.Application.ServiceConfiguration;
using DorleVan.Application.WizardSettings;
using DorleVan.Application.GarritecSupportService;
using DorleVan.Application.GarritecSupportService.Attachments;
using DorleVan.Application.GarritecSupportService.Commands.PrepareTicket;
using DorleVan.Application.GarritecSupportService.Interfaces;
using DorleVan.Application.GarritecSupportService.Submission;
using DorleVan.Domain.Contexts.TicketData.Setters;

namespace DorleVan.Application;

[ExcludeFromCodeCoverage]
public static class DependencyInjectionExtension
{
    public static void AddRegistrationsForApplicationProject(this ContainerBuilder containerBuilder)
    {
        containerBuilder.RegisterType<TicketSetterService>().As<ITicketSetterService>().SingleInstance();
        containerBuilder.RegisterType<AutomaticTicketUpdaterForLoaderFactory>().As<IAutomaticTicketUpdaterForLoaderFactory>();
        containerBuilder.RegisterType<NavigationConstraints>().As<INavigationConstraints>();
        containerBuilder.RegisterType<PageViewModelValidationResultErrorHolder>().As<IPageViewModelValidationResultErrorHolder>().SingleInstance();
        containerBuilder.RegisterType<WizardPageList>().As<IWizardPageList>().SingleInstance();
        containerBuilder.RegisterType<LoginFromZeroService>().As<ILoginFromZeroService>().SingleInstance();
        containerBuilder.RegisterType<HttpStatusCodeToErrorOptionsMapping>().As<IHttpStatusCodeToErrorOptionsMapping>();
        containerBuilder.RegisterType<SubmitPreparedTicket>().As<ISubmitPreparedTicket>();
        containerBuilder.RegisterType<TransferErrorModalViewModelFactory>().As<ITransferErrorModalViewModelFactory>();
        containerBuilder.RegisterType<LogoutService>().As<ILogoutService>();
        containerBuilder.RegisterType<UploadAttachmentService>().As<IUploadAttachmentService>();
        containerBuilder.RegisterType<PrepareTicketService>().As<IPrepareTicketService>();
        // One registration exposes both IWizardSettings and IWizardSettingsSetter with
        // SingleInstance, so writers through the setter and readers through the settings interface
        // share the same object.
        containerBuilder.RegisterType<WizardSettings.WizardSettings>().As<IWizardSettings>().As<IWizardSettingsSetter>().SingleInstance();
        containerBuilder.RegisterType<TransferViewStateChangeSideEffectsFactory>().As<ITransferViewStateChangeSideEffectsFactory>();
        containerBuilder.RegisterType<SystemProvidedDataProvider>().As<ISystemProvidedDataProvider>();
        containerBuilder.RegisterType<AttachmentContentFactory>().As<IAttachmentContentFactory>();
        containerBuilder.RegisterType<SupportPackageServiceLinkGenerator>().As<ISupportPackageServiceLinkGenerator>();
        containerBuilder.RegisterType<GarritecSupportServiceConfigurationReader>().As<IGarritecSupportServiceConfigurationReader>();
        // Singleton lifetime keeps the cached platform id for the whole container lifetime; a
        // per-dependency lifetime would give each consumer a fresh, empty cache.
        containerBuilder.RegisterType<CachingPlatformIdService>().As<IPlatformIdService>().SingleInstance();
        // As with the platform id service, the singleton lifetime lets every consumer share one
        // cached country lookup.
        containerBuilder.RegisterType<CachingCountryIsoService>().As<ICountryIsoService>().SingleInstance();
        containerBuilder.RegisterType<ErrorCodeAcquisitionSynchronizer>().As<IErrorCodeAcquisitionSynchronizer>();
    }

    public static void RegisterInfrastructureLoaders(this ContainerBuilder containerBuilder)
    {
        // Registered without As, so InfrastructureLoaders can be resolved only by its concrete
        // type, not through an interface.
        containerBuilder.RegisterType<InfrastructureLoaders>().SingleInstance();
        containerBuilder.RegisterType<CombinedDiagnosisDeviceLoader>().As<ICombinedDiagnosisDeviceLoader>().SingleInstance();
        containerBuilder.RegisterType<VehicleDataLoader>().As<IVehicleDataLoader>().SingleInstance();
        containerBuilder.RegisterType<WorkshopDataLoader>().As<IWorkshopDataLoader>().SingleInstance();
        containerBuilder.RegisterType<IncidentDataLoader>().As<IIncidentDataLoader>().SingleInstance();
        containerBuilder.RegisterType<AuthenticatedUserInfoLoader>().As<IAuthenticatedUserInfoLoader>().SingleInstance();
        containerBuilder.RegisterType<PlatformInformationLoader>().As<IPlatformInformationLoader>().SingleInstance();
        containerBuilder.RegisterType<ReleaseInformationLoader>().As<IReleaseInformationLoader>().SingleInstance();
        containerBuilder.RegisterType<GarritecSupportServiceConfigurationReader>().As<IGarritecSupportServiceConfigurationReader>();
    }
}
