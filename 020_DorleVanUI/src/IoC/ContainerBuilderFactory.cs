/*
 * Builds an Autofac ContainerBuilder for the UI by adding registrations in a fixed order: the
 * MediatR wiring and handlers, logging, the application and main-project registrations,
 * persistence plus one infrastructure set with its settings objects, and finally the soft recovery
 * settings. The infrastructure set depends on MvvmLight's designer check. Inside the designer, the
 * ForDesignTime modules are added and use integration values. In a running program, the live
 * modules are added, and Settings.Default.UseIntegrationSettings picks integration or production
 * endpoints; that choice is also stored in the static SimulationSettings.IntOrProd, which
 * AddInfrastructureForSimulation reads. The soft recovery and RTS settings objects are built once
 * per factory and shared by several registration steps.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using Autofac;
using DaimlerOpenIdConnect.Enums;
using GalaSoft.MvvmLight;
using MediatR;
using MediatR.Pipeline;
using DorleVan.Application;
using DorleVan.Application.Attachment.Interfaces;
using DorleVan.Application.Authentication.Interfaces;
using DorleVan.Application.Common.Interfaces.Configuration;
using DorleVan.Application.DiagnosisDeviceInformation.Commands.LoadDeviceInformation.Loaders;
using DorleVan.Application.Monitoring;
using DorleVan.Application.Navigation.NavigationPageViewModels.Attachments;
using DorleVan.Application.RTS.Commands.TransferTicket;
using DorleVan.Application.RTS.Commands.TransferTicket.StatusFileExport;
using DorleVan.Application.GarritecSupportService.Submission;
using DorleVan.Application.RTS.Interfaces;
using DorleVan.Application.ServiceConfiguration;
using DorleVan.CrossCutting;
using DorleVan.CrossCutting.Enums;
using DorleVan.Domain.Contexts.Configuration.SoftRecoveryMode;
using DorleVan.Domain.Contexts.Prediction;
using DorleVan.Domain.Contexts.Prediction.PredictionCodes;
using DorleVan.Infrastructure.Authentication;
using DorleVan.Infrastructure.Common;
using DorleVan.Infrastructure.Configuration;
using DorleVan.Infrastructure.DiagnosisPlatformAPI;
using DorleVan.Infrastructure.FileSelection;
using DorleVan.Infrastructure.OperatingSystem;
using DorleVan.Infrastructure.OperatingSystem.Monitoring;
using DorleVan.Infrastructure.Persistence;
using DorleVan.Infrastructure.RTS;
using DorleVan.Infrastructure.RTS.GarritecSupportService;
using DorleVan.Infrastructure.RTS.Settings;
using DorleVan.Infrastructure.Screenshot;
using DorleVan.Infrastructure.Screenshot.Simulation;
using DorleVan.Infrastructure.ScreenshotMarking;
using DorleVan.Infrastructure.SubmissionStatusFile;
using DorleVan.Infrastructure.SupportPackages;
using DorleVan.Infrastructure.SupportPackages.Creator;
using DorleVan.Infrastructure.SupportPackages.Duplicator;
using DorleVan.Infrastructure.QUARAVEX;
using DorleVan.Infrastructure.XDIAG;
using DorleVan.Infrastructure.XSFSymptomPredictionService;
using DorleVanUI.Extensions;
using DorleVanUI.Properties;
using Microsoft.Extensions.Logging;
using Module = Autofac.Module;

namespace DorleVanUI.IoC
{
	/// <summary>
	/// Holds no container itself: each CreateContainerBuilder call returns a new, unbuilt builder,
	/// so callers can add more registrations before calling Build.
	/// </summary>
	public class ContainerBuilderFactory
	{
		/// <summary>
		/// Created in the constructor, then passed to the support package registrations and also
		/// registered as an instance, so all of them get the same object.
		/// </summary>
		private readonly SoftRecoverySettings _softRecoverySettings;
		/// <summary>
		/// Field initializers run before the constructor body, so this is ready before any
		/// registration step uses it; here the delay between retries is passed first and the
		/// overall retrieval time second.
		/// </summary>
		private readonly RtsConfigurationSettings _rtsConfigurationSettings = new RtsConfigurationSettings(Settings.Default.DelayTimeForXsfIdRetrievalBetweenRetries, Settings.Default.OverallTimeForXsfIdRetrieval);

		/// <summary>
		/// Reads the flag once, so a change to SoftRecoveryModeActive only reaches builders made by
		/// a new factory.
		/// </summary>
		public ContainerBuilderFactory()
		{
			// Only the active flag shapes the result.
			_softRecoverySettings = new SoftRecoverySettingsFactory().Create(Settings.Default.SoftRecoveryModeActive);
		}

		/// <summary>
		/// All steps write into one builder. When two steps register the same service, Autofac
		/// returns the last registration for a single resolve. That means the infrastructure steps
		/// and the soft recovery instance, added after the application and main-project steps, win
		/// over earlier registrations of the same service.
		/// </summary>
		public ContainerBuilder CreateContainerBuilder()
		{
			var containerBuilder = new ContainerBuilder();

			// A fresh WrappingWriter is made for each builder and becomes the container's
			// TextWriter inside AddMediator.
			AddMediator(new WrappingWriter(), containerBuilder);
			// Every logger comes from the one process-wide factory.
			containerBuilder.RegisterInstance(LoggerProvider.LoggerFactory).As<ILoggerFactory>().ExternallyOwned();
			// An open generic registration: asking for ILogger<Foo> builds Logger<Foo>, which
			// takes the ILoggerFactory registered above. That factory is ExternallyOwned, so
			// disposing the container leaves it alive for other users of LoggerProvider.
			containerBuilder.RegisterGeneric(typeof(Logger<>)).As(typeof(ILogger<>));
			// Application services and infrastructure loaders go in before the main project, so
			// any service the main project registers again takes their place.
			containerBuilder.AddRegistrationsForApplicationProject();
			containerBuilder.RegisterInfrastructureLoaders();

			containerBuilder.AddRegistrationsForMainProject();

			// Adds persistence in every case, then either the designer set or the live set.
			AddInfrastructureToContainerBuilder(containerBuilder);
			// Registered under its concrete type SoftRecoverySettings only, so consumers must ask
			// for that class, not an interface.
			containerBuilder.RegisterInstance(_softRecoverySettings);

			// Returned unbuilt; the caller owns Build and the lifetime of the resulting container.
			return containerBuilder;
		}

		/// <summary>
		/// Live setup used outside the designer: it adds the real infrastructure modules, the
		/// support service, and the settings objects, then picks integration or production
		/// endpoints.
		/// </summary>
		private void AddInfrastructureForDebugAndRelease(ContainerBuilder containerBuilder)
		{
			// Each call adds the live services of one area. The design-time and simulation setups
			// call the matching ForDesignTime or ForSimulation versions in the same order.
			containerBuilder.AddInfrastructureAuthentication();
			containerBuilder.AddInfrastructureCommon();
			containerBuilder.AddInfrastructureConfiguration();
			// The DP API base URL and key are passed here and again to the support package
			// registrations, so changing either setting affects both.
			containerBuilder.AddInfrastructureDiagnosePlatform(new EnvironmentSettings(Settings.Default.DpApiBaseUrl, Settings.Default.DpApiKey));
			containerBuilder.AddInfrastructureFileSelection();
			containerBuilder.AddInfrastructureOperatingSystem();
			// Passes the factory's shared RTS retry timings.
			containerBuilder.AddInfrastructureRTS(_rtsConfigurationSettings);
			containerBuilder.AddInfrastructureScreenshot();
			containerBuilder.AddInfrastructureScreenshotMarking();
			// Gets the shared soft recovery settings object, the same instance
			// CreateContainerBuilder registers at the end.
			containerBuilder.AddInfrastructureSupportPackages(_softRecoverySettings, Settings.Default.DpApiBaseUrl, Settings.Default.DpApiKey);
			containerBuilder.AddInfrastructureQUARAVEX();
			containerBuilder.AddInfrastructureXDIAG();
			containerBuilder.AddInfrastructurePredictionService();
			containerBuilder.AddInfrastructureSubmissionStatusFile();

			// Added at the same point as in the simulation setup; the design-time setup does not
			// call it.
			AddSupportService(containerBuilder);

			// Each settings instance is registered under its interface only, so consumers must
			// depend on the interface, not the concrete class.
			containerBuilder.RegisterInstance<ISupportPackageCreationServiceSettings>(new SupportPackageCreationServiceSettings(
				Settings.Default.SupportPackageResultFolderPath,
				Settings.Default.DeviceInfoFilePath));

			containerBuilder.RegisterInstance<ISupportPackageDuplicatorSettings>(new SupportPackageDuplicatorSettings(
				Settings.Default.SupportToolTempFolderPath));

			// One object is registered under two interfaces, so the configuration service and the
			// support service configuration reader resolve the same instance with the same four
			// paths: default mode and soft recovery mode, each with a second variant.
			containerBuilder.RegisterInstance(new ConfigurationServiceSettings(
				Settings.Default.ExternalConfigurationPathForDefaultMode,
				Settings.Default.ExternalConfigurationPathForDefaultModeInChina,
				Settings.Default.ExternalConfigurationPathForSoftRecoveryMode,
				Settings.Default.ExternalConfigurationPathForSoftRecoveryModeInChina)).As<IConfigurationServiceSettings, IGarritecSupportServiceConfigurationReaderSettings>();

			containerBuilder.RegisterInstance<ILanguageConfigurationServiceSettings>(new LanguageConfigurationServiceSettings(
				Settings.Default.SupportLanguagesConfigurationPath));

			containerBuilder.RegisterInstance<IStatusFileExportSettings>(new StatusFileExportSettings(
				Settings.Default.StatusFileExportPathWithPlaceholder));

			containerBuilder.RegisterInstance<IScreenshotFileEditServiceSettings>(new AddMarkingToolCallerServiceSettings(
				Settings.Default.ScreenshotEditorToolPath));

			containerBuilder.RegisterInstance<IScreenshotOrVideoCreationServiceSettings>(new ScreenshotToolCallerServiceSettings(
				Settings.Default.ScreenshotOrVideoCreatorToolPath));

			// The list holds two output folder paths, screenshot tool first and webcam tool
			// second, in the order the page view model receives them.
			containerBuilder.RegisterInstance<IAttachmentSelectionPageViewModelSettings>(new AttachmentSelectionPageViewModelSettings(
				new List<string>
				{
					Settings.Default.ScreenshotToolOutputPath,
					Settings.Default.WebcamToolMediaOutputPath
				}));

			containerBuilder.RegisterInstance<ITicketDataAsMailSettings>(new TicketDataAsMailSettings(
				Settings.Default.UserHelpDeskEmailAddress,
				Settings.Default.ExportFileNameSuggestion));

			containerBuilder.RegisterInstance<IMonitoringDataWriterSettings>(new MonitoringDataWriterSettings(
				Settings.Default.SensorMonitoringFilePath));

			// Stored in a static, so the choice outlives this call and is visible to any code
			// reading SimulationSettings, including AddInfrastructureForSimulation; the
			// design-time setup does not write it.
			SimulationSettings.IntOrProd = Settings.Default.UseIntegrationSettings
				? IntOrProd.Integration
				: IntOrProd.Production;

			// Both branches make the same six registrations. They differ in the login base URL and
			// client id, the topic and ticket service values, the prediction defaults and the
			// refresh token store environment. Token expiry, endpoint paths, the user info URL,
			// the prediction URL and the timeout are the same in both.
			if (SimulationSettings.IntOrProd == IntOrProd.Integration)
			{
				// Logged once per builder, so the log shows which environment was wired.
				Logger.Info("Using settings for INTEGRATION is enabled for OpenIdConnectService, RetailTopicServiceClient, and RetailTicketServiceClient.");
				// The refresh token store gets the same environment as the base URL and client id
				// picked in this branch.
				containerBuilder.RegisterInstance<IOpenIdConnectServiceFactorySettings>(new OpenIdConnectServiceFactorySettings(
					Settings.Default.GasOidcServiceBaseUrlInt,
					Settings.Default.OpenIdConnectClientIdInt,
					Settings.Default.OpenIdConnectAccessTokenDefaultExpirationInSeconds,
					Settings.Default.OpenIdConnectAuthorizationEndpointPath,
					Settings.Default.OpenIdConnectLogoutEndpointPath,
					Settings.Default.OpenIdConnectRevokeTokenEndpointPath,
					Settings.Default.OpenIdConnectTokenEndpointPath,
					Settings.Default.OpenIdConnectUserInfoEndpointPath,
					new RefreshTokenUserSettingsStore(DaimlerEnvironment.Integration)));

				containerBuilder.RegisterInstance<IRetailTopicServiceClientSettings>(new RetailTopicServiceClientSettings(
					Settings.Default.RetailTopicServiceBaseUrlInt));

				// Seven integration values: base URL, the two default control unit values,
				// diagnosis topic id, fallback data status id, and the attachment count and size
				// limits.
				containerBuilder.RegisterInstance<IRetailTicketServiceClientSettings>(new RetailTicketServiceClientSettings(
					Settings.Default.RetailTicketServiceBaseUrlInt,
					Settings.Default.RetailTicketServiceDefaultControlUnitChangedIntegration,
					Settings.Default.RetailTicketServiceDefaultControlUnitNotChangedIntegration,
					Settings.Default.RetailTicketServiceDiagnosisTopicIdIntegration,
					Settings.Default.RetailTicketServiceFallbackDataStatusIdIntegration,
					Settings.Default.RetailTicketServiceMaxAllowedAttachmentsIntegration,
					Settings.Default.RetailTicketServiceMaxAllowedAttachmentSizeIntegration));

				containerBuilder.RegisterInstance<IUserInformationServiceSettings>(new UserInformationServiceSettings(
					Settings.Default.UserInfoServiceBaseUrl));

				// Positional arguments in the order operation step, symptom id, use case id;
				// PredictionFallbackValues below uses named arguments in a different order.
				containerBuilder.RegisterInstance<IPredictionServiceSettings>(new PredictionServiceSettings(
					Settings.Default.PredictionServiceBaseUrl,
					Settings.Default.RetailTicketServiceDefaultOperationStepIntegration,
					Settings.Default.RetailTicketServiceDefaultSymptomIdIntegration,
					Settings.Default.RetailTicketServiceDefaultUseCaseIdIntegration,
					Settings.Default.PredictionServiceRequestTimoutInSeconds));

				// The named arguments keep each default in its slot, and they take the same three
				// values passed to the prediction settings just above.
				containerBuilder.RegisterInstance(new PredictionFallbackValues(
					useCasePrediction: Settings.Default.RetailTicketServiceDefaultUseCaseIdIntegration,
					operationStepPrediction: Settings.Default.RetailTicketServiceDefaultOperationStepIntegration,
					symptomPrediction: Settings.Default.RetailTicketServiceDefaultSymptomIdIntegration));
			}
			else
			{
				// Reached whenever UseIntegrationSettings is false.
				Logger.Info("Using settings for PRODUCTION is enabled for OpenIdConnectService, RetailTopicServiceClient, and RetailTicketServiceClient.");
				containerBuilder.RegisterInstance<IOpenIdConnectServiceFactorySettings>(new OpenIdConnectServiceFactorySettings(
					Settings.Default.GasOidcServiceBaseUrl,
					Settings.Default.OpenIdConnectClientIdProd,
					Settings.Default.OpenIdConnectAccessTokenDefaultExpirationInSeconds,
					Settings.Default.OpenIdConnectAuthorizationEndpointPath,
					Settings.Default.OpenIdConnectLogoutEndpointPath,
					Settings.Default.OpenIdConnectRevokeTokenEndpointPath,
					Settings.Default.OpenIdConnectTokenEndpointPath,
					Settings.Default.OpenIdConnectUserInfoEndpointPath,
					new RefreshTokenUserSettingsStore(DaimlerEnvironment.Production)));

				containerBuilder.RegisterInstance<IRetailTopicServiceClientSettings>(new RetailTopicServiceClientSettings(
					Settings.Default.RetailTopicServiceBaseUrl));

				// Same seven slots as the integration branch, filled from the settings without the
				// Integration suffix.
				containerBuilder.RegisterInstance<IRetailTicketServiceClientSettings>(new RetailTicketServiceClientSettings(
					Settings.Default.RetailTicketServiceBaseUrl,
					Settings.Default.RetailTicketServiceDefaultControlUnitChanged,
					Settings.Default.RetailTicketServiceDefaultControlUnitNotChanged,
					Settings.Default.RetailTicketServiceDiagnosisTopicId,
					Settings.Default.RetailTicketServiceFallbackDataStatusId,
					Settings.Default.RetailTicketServiceMaxAllowedAttachments,
					Settings.Default.RetailTicketServiceMaxAllowedAttachmentSize));

				containerBuilder.RegisterInstance<IUserInformationServiceSettings>(new UserInformationServiceSettings(
					Settings.Default.UserInfoServiceBaseUrl));

				containerBuilder.RegisterInstance<IPredictionServiceSettings>(new PredictionServiceSettings(
					Settings.Default.PredictionServiceBaseUrl,
					Settings.Default.RetailTicketServiceDefaultOperationStep,
					Settings.Default.RetailTicketServiceDefaultSymptomId,
					Settings.Default.RetailTicketServiceDefaultUseCaseId,
					Settings.Default.PredictionServiceRequestTimoutInSeconds));

				containerBuilder.RegisterInstance(new PredictionFallbackValues(
					useCasePrediction: Settings.Default.RetailTicketServiceDefaultUseCaseId,
					operationStepPrediction: Settings.Default.RetailTicketServiceDefaultOperationStep,
					symptomPrediction: Settings.Default.RetailTicketServiceDefaultSymptomId));
			}
		}

		/// <summary>
		/// Private and called only while MvvmLight reports designer mode. It adds the design-time
		/// modules, then settings objects that always use integration values, with no environment
		/// switch. It skips AddSupportService and adds the simulation screenshot settings, which
		/// the live setup does not register.
		/// </summary>
		private void AddInfrastructureForDesignTime(ContainerBuilder containerBuilder)
		{
			containerBuilder.AddInfrastructureAuthenticationForDesignTime();
			containerBuilder.AddInfrastructureCommonForDesignTime();
			containerBuilder.AddInfrastructureConfigurationForDesignTime();
			containerBuilder.AddInfrastructureDiagnosePlatformForDesignTime();
			containerBuilder.AddInfrastructureFileSelectionForDesignTime();
			containerBuilder.AddInfrastructureOperatingSystemForDesignTime();
			containerBuilder.AddInfrastructureRTSForDesignTime();
			containerBuilder.AddInfrastructureScreenshotForDesignTime();
			containerBuilder.AddInfrastructureScreenshotMarkingForDesignTime();
			containerBuilder.AddInfrastructureSupportPackagesForDesignTime();
			containerBuilder.AddInfrastructureQUARAVEXForDesignTime();
			containerBuilder.AddInfrastructureXDIAGForDesignTime();
			containerBuilder.AddInfrastructurePredictionServiceForDesignTime();
			containerBuilder.AddInfrastructureSubmissionStatusFileDesignTime();

			// Integration endpoints and the integration refresh token store are fixed here,
			// whatever UseIntegrationSettings holds.
			containerBuilder.RegisterInstance<IOpenIdConnectServiceFactorySettings>(new OpenIdConnectServiceFactorySettings(
				Settings.Default.GasOidcServiceBaseUrlInt,
				Settings.Default.OpenIdConnectClientIdInt,
				Settings.Default.OpenIdConnectAccessTokenDefaultExpirationInSeconds,
				Settings.Default.OpenIdConnectAuthorizationEndpointPath,
				Settings.Default.OpenIdConnectLogoutEndpointPath,
				Settings.Default.OpenIdConnectRevokeTokenEndpointPath,
				Settings.Default.OpenIdConnectTokenEndpointPath,
				Settings.Default.OpenIdConnectUserInfoEndpointPath,
				new RefreshTokenUserSettingsStore(DaimlerEnvironment.Integration)));

			containerBuilder.RegisterInstance<IRetailTopicServiceClientSettings>(new RetailTopicServiceClientSettings(
				Settings.Default.RetailTopicServiceBaseUrlInt));

			containerBuilder.RegisterInstance<IRetailTicketServiceClientSettings>(new RetailTicketServiceClientSettings(
				Settings.Default.RetailTicketServiceBaseUrlInt,
				Settings.Default.RetailTicketServiceDefaultControlUnitChangedIntegration,
				Settings.Default.RetailTicketServiceDefaultControlUnitNotChangedIntegration,
				Settings.Default.RetailTicketServiceDiagnosisTopicIdIntegration,
				Settings.Default.RetailTicketServiceFallbackDataStatusIdIntegration,
				Settings.Default.RetailTicketServiceMaxAllowedAttachmentsIntegration,
				Settings.Default.RetailTicketServiceMaxAllowedAttachmentSizeIntegration));

			containerBuilder.RegisterInstance<IUserInformationServiceSettings>(new UserInformationServiceSettings(
				Settings.Default.UserInfoServiceBaseUrl));

			containerBuilder.RegisterInstance<IPredictionServiceSettings>(new PredictionServiceSettings(
				Settings.Default.PredictionServiceBaseUrl,
				Settings.Default.RetailTicketServiceDefaultOperationStepIntegration,
				Settings.Default.RetailTicketServiceDefaultSymptomIdIntegration,
				Settings.Default.RetailTicketServiceDefaultUseCaseIdIntegration,
				Settings.Default.PredictionServiceRequestTimoutInSeconds));

			containerBuilder.RegisterInstance(new PredictionFallbackValues(
				useCasePrediction: Settings.Default.RetailTicketServiceDefaultUseCaseIdIntegration,
				operationStepPrediction: Settings.Default.RetailTicketServiceDefaultOperationStepIntegration,
				symptomPrediction: Settings.Default.RetailTicketServiceDefaultSymptomIdIntegration));

			containerBuilder.RegisterInstance<ISupportPackageCreationServiceSettings>(new SupportPackageCreationServiceSettings(
				Settings.Default.SupportPackageResultFolderPath,
				Settings.Default.DeviceInfoFilePath));

			containerBuilder.RegisterInstance<ISupportPackageDuplicatorSettings>(new SupportPackageDuplicatorSettings(
				Settings.Default.SupportToolTempFolderPath));

			containerBuilder.RegisterInstance(new ConfigurationServiceSettings(
				Settings.Default.ExternalConfigurationPathForDefaultMode,
				Settings.Default.ExternalConfigurationPathForDefaultModeInChina,
				Settings.Default.ExternalConfigurationPathForSoftRecoveryMode,
				Settings.Default.ExternalConfigurationPathForSoftRecoveryModeInChina)).As<IConfigurationServiceSettings, IGarritecSupportServiceConfigurationReaderSettings>();

			containerBuilder.RegisterInstance<ILanguageConfigurationServiceSettings>(new LanguageConfigurationServiceSettings(
				Settings.Default.SupportLanguagesConfigurationPath));

			containerBuilder.RegisterInstance<IStatusFileExportSettings>(new StatusFileExportSettings(
				Settings.Default.StatusFileExportPathWithPlaceholder));

			containerBuilder.RegisterInstance<IScreenshotFileEditServiceSettings>(new AddMarkingToolCallerServiceSettings(
				Settings.Default.ScreenshotEditorToolPath));

			containerBuilder.RegisterInstance<IScreenshotOrVideoCreationServiceSettings>(new ScreenshotToolCallerServiceSettings(
				Settings.Default.ScreenshotOrVideoCreatorToolPath));

			containerBuilder.RegisterInstance<IAttachmentSelectionPageViewModelSettings>(new AttachmentSelectionPageViewModelSettings(
				new List<string>
				{
					Settings.Default.ScreenshotToolOutputPath,
					Settings.Default.WebcamToolMediaOutputPath
				}));

			// Built from the same two settings as the attachment selection list above, in the same
			// order.
			containerBuilder.RegisterInstance<IScreenshotOrVideoCreationServiceSimulationSettings>(new ScreenshotOrVideoCreationServiceSimulationSettings(
				new List<string>
				{
					Settings.Default.ScreenshotToolOutputPath,
					Settings.Default.WebcamToolMediaOutputPath
				}));

			containerBuilder.RegisterInstance<ITicketDataAsMailSettings>(new TicketDataAsMailSettings(
				Settings.Default.UserHelpDeskEmailAddress,
				Settings.Default.ExportFileNameSuggestion));

			containerBuilder.RegisterInstance<IMonitoringDataWriterSettings>(new MonitoringDataWriterSettings(
				Settings.Default.SensorMonitoringFilePath));
		}

		/// <summary>
		/// Public alternative to the live setup: it adds the ForSimulation modules, the support
		/// service and the settings objects. Only the login settings follow
		/// SimulationSettings.IntOrProd; the topic, ticket and prediction settings always take
		/// integration values.
		/// </summary>
		public void AddInfrastructureForSimulation(ContainerBuilder containerBuilder)
		{
			containerBuilder.AddInfrastructureAuthenticationForSimulation();
			containerBuilder.AddInfrastructureCommonForSimulation();
			containerBuilder.AddInfrastructureConfigurationForSimulation();
			containerBuilder.AddInfrastructureDiagnosePlatformForSimulation();
			containerBuilder.AddInfrastructureFileSelectionForSimulation();
			containerBuilder.AddInfrastructureOperatingSystemForSimulation();
			containerBuilder.AddInfrastructureRTSForSimulation();
			containerBuilder.AddInfrastructureScreenshotForSimulation();
			containerBuilder.AddInfrastructureScreenshotMarkingForSimulation();
			// Like the live setup, passes the shared soft recovery settings and the DP API URL and
			// key to the support packages.
			containerBuilder.AddInfrastructureSupportPackagesForSimulation(_softRecoverySettings, Settings.Default.DpApiBaseUrl, Settings.Default.DpApiKey);
			containerBuilder.AddInfrastructureQUARAVEXForSimulation();
			containerBuilder.AddInfrastructureXDIAGForSimulation();
			containerBuilder.AddInfrastructurePredictionServiceForSimulation();
			containerBuilder.AddInfrastructureSubmissionStatusFileSimulation();

			AddSupportService(containerBuilder);

			// Reads the static that AddInfrastructureForDebugAndRelease writes, so the branch
			// depends on what that static holds when this method runs.
			if (SimulationSettings.IntOrProd == IntOrProd.Integration)
			{
				containerBuilder.RegisterInstance<IOpenIdConnectServiceFactorySettings>(new OpenIdConnectServiceFactorySettings(
					Settings.Default.GasOidcServiceBaseUrlInt,
					Settings.Default.OpenIdConnectClientIdInt,
					Settings.Default.OpenIdConnectAccessTokenDefaultExpirationInSeconds,
					Settings.Default.OpenIdConnectAuthorizationEndpointPath,
					Settings.Default.OpenIdConnectLogoutEndpointPath,
					Settings.Default.OpenIdConnectRevokeTokenEndpointPath,
					Settings.Default.OpenIdConnectTokenEndpointPath,
					Settings.Default.OpenIdConnectUserInfoEndpointPath,
					new RefreshTokenUserSettingsStore(DaimlerEnvironment.Integration)));
			}
			else
			{
				containerBuilder.RegisterInstance<IOpenIdConnectServiceFactorySettings>(new OpenIdConnectServiceFactorySettings(
					Settings.Default.GasOidcServiceBaseUrl,
					Settings.Default.OpenIdConnectClientIdProd,
					Settings.Default.OpenIdConnectAccessTokenDefaultExpirationInSeconds,
					Settings.Default.OpenIdConnectAuthorizationEndpointPath,
					Settings.Default.OpenIdConnectLogoutEndpointPath,
					Settings.Default.OpenIdConnectRevokeTokenEndpointPath,
					Settings.Default.OpenIdConnectTokenEndpointPath,
					Settings.Default.OpenIdConnectUserInfoEndpointPath,
					new RefreshTokenUserSettingsStore(DaimlerEnvironment.Production)));
			}

			containerBuilder.RegisterInstance<IUserInformationServiceSettings>(new UserInformationServiceSettings(
				Settings.Default.UserInfoServiceBaseUrl));

			containerBuilder.RegisterInstance<IRetailTopicServiceClientSettings>(new RetailTopicServiceClientSettings(
				Settings.Default.RetailTopicServiceBaseUrlInt));

			containerBuilder.RegisterInstance<IRetailTicketServiceClientSettings>(new RetailTicketServiceClientSettings(
				Settings.Default.RetailTicketServiceBaseUrlInt,
				Settings.Default.RetailTicketServiceDefaultControlUnitChangedIntegration,
				Settings.Default.RetailTicketServiceDefaultControlUnitNotChangedIntegration,
				Settings.Default.RetailTicketServiceDiagnosisTopicIdIntegration,
				Settings.Default.RetailTicketServiceFallbackDataStatusIdIntegration,
				Settings.Default.RetailTicketServiceMaxAllowedAttachmentsIntegration,
				Settings.Default.RetailTicketServiceMaxAllowedAttachmentSizeIntegration));

			containerBuilder.RegisterInstance<IPredictionServiceSettings>(new PredictionServiceSettings(
				Settings.Default.PredictionServiceBaseUrl,
				Settings.Default.RetailTicketServiceDefaultOperationStepIntegration,
				Settings.Default.RetailTicketServiceDefaultSymptomIdIntegration,
				Settings.Default.RetailTicketServiceDefaultUseCaseIdIntegration,
				Settings.Default.PredictionServiceRequestTimoutInSeconds));

			containerBuilder.RegisterInstance(new PredictionFallbackValues(
				useCasePrediction: Settings.Default.RetailTicketServiceDefaultUseCaseIdIntegration,
				operationStepPrediction: Settings.Default.RetailTicketServiceDefaultOperationStepIntegration,
				symptomPrediction: Settings.Default.RetailTicketServiceDefaultSymptomIdIntegration));

			containerBuilder.RegisterInstance<ISupportPackageCreationServiceSettings>(new SupportPackageCreationServiceSettings(
				Settings.Default.SupportPackageResultFolderPath,
				Settings.Default.DeviceInfoFilePath));

			containerBuilder.RegisterInstance<ISupportPackageDuplicatorSettings>(new SupportPackageDuplicatorSettings(
				Settings.Default.SupportToolTempFolderPath));

			containerBuilder.RegisterInstance(new ConfigurationServiceSettings(
				Settings.Default.ExternalConfigurationPathForDefaultMode,
				Settings.Default.ExternalConfigurationPathForDefaultModeInChina,
				Settings.Default.ExternalConfigurationPathForSoftRecoveryMode,
				Settings.Default.ExternalConfigurationPathForSoftRecoveryModeInChina)).As<IConfigurationServiceSettings, IGarritecSupportServiceConfigurationReaderSettings>();

			containerBuilder.RegisterInstance<ILanguageConfigurationServiceSettings>(new LanguageConfigurationServiceSettings(
				Settings.Default.SupportLanguagesConfigurationPath));

			containerBuilder.RegisterInstance<IStatusFileExportSettings>(new StatusFileExportSettings(
				Settings.Default.StatusFileExportPathWithPlaceholder));

			containerBuilder.RegisterInstance<IScreenshotFileEditServiceSettings>(new AddMarkingToolCallerServiceSettings(
				Settings.Default.ScreenshotEditorToolPath));

			containerBuilder.RegisterInstance<IScreenshotOrVideoCreationServiceSettings>(new ScreenshotToolCallerServiceSettings(
				Settings.Default.ScreenshotOrVideoCreatorToolPath));

			containerBuilder.RegisterInstance<IAttachmentSelectionPageViewModelSettings>(new AttachmentSelectionPageViewModelSettings(
				new List<string>
				{
					Settings.Default.ScreenshotToolOutputPath,
					Settings.Default.WebcamToolMediaOutputPath
				}));

			containerBuilder.RegisterInstance<IScreenshotOrVideoCreationServiceSimulationSettings>(new ScreenshotOrVideoCreationServiceSimulationSettings(
					new List<string>
					{
						Settings.Default.ScreenshotToolOutputPath,
						Settings.Default.WebcamToolMediaOutputPath
					}));

			containerBuilder.RegisterInstance<ITicketDataAsMailSettings>(new TicketDataAsMailSettings(
				Settings.Default.UserHelpDeskEmailAddress,
				Settings.Default.ExportFileNameSuggestion));

			containerBuilder.RegisterInstance<IMonitoringDataWriterSettings>(new MonitoringDataWriterSettings(
				Settings.Default.SensorMonitoringFilePath));
		}

		/// <summary>
		/// The support service that takes the current wizard's tickets, the same in the live and the
		/// simulation setup.
		/// </summary>
		private static void AddSupportService(ContainerBuilder containerBuilder)
		{
			// Reads the same two retry timings as RtsConfigurationSettings, but passes the overall
			// retrieval time before the delay between retries, the opposite order from that field.
			containerBuilder.AddGarritecSupportServiceClient(new GarritecSupportServiceClientSettings(
				Settings.Default.GarritecSupportServiceBaseUrl,
				Settings.Default.GarritecSupportServiceBaseUrlInChina,
				Settings.Default.OverallTimeForXsfIdRetrieval,
				Settings.Default.DelayTimeForXsfIdRetrievalBetweenRetries,
				Settings.Default.GarritecSupportServiceSourceSystemPath,
				Settings.Default.GarritecSupportServiceSupportEntry,
				Settings.Default.SupportPackageServiceBaseUrl));

			// Registered together with the client, so every setup that calls this method also gets
			// the submit settings.
			containerBuilder.RegisterInstance<ISubmitPreparedTicketSettings>(new SubmitPreparedTicketSettings(
				Settings.Default.GarritecSupportSystemHomepage,
				Settings.Default.GarritecSupportSystemHomepageInChina));
		}

		/// <summary>
		/// Persistence goes in before the mode-specific set. ViewModelBase.IsInDesignModeStatic is
		/// MvvmLight's static check for code running inside a XAML designer.
		/// </summary>
		private void AddInfrastructureToContainerBuilder(ContainerBuilder containerBuilder)
		{
			containerBuilder.AddInfrastructurePersistence();

			if (ViewModelBase.IsInDesignModeStatic)
			{
				AddInfrastructureForDesignTime(containerBuilder);
			}
			else
			{
				AddInfrastructureForDebugAndRelease(containerBuilder);
			}
		}

		/// <summary>
		/// Public so that other setups can reuse the mediator wiring. Handlers are taken from the
		/// assembly that holds DorleVan.Application.DependencyInjectionExtension.
		/// </summary>
		public void AddMediator(WrappingWriter writer, ContainerBuilder containerBuilder)
		{
			// Scans MediatR's own assembly and registers each concrete type under all its
			// interfaces; this is how the mediator itself becomes resolvable as IMediator.
			var mediatRAssembly = typeof(IMediator).GetTypeInfo().Assembly;

			containerBuilder
				.RegisterAssemblyTypes(mediatRAssembly)
				.AsImplementedInterfaces();

			var applicationAssembly = typeof(DorleVan.Application.DependencyInjectionExtension).GetTypeInfo().Assembly;

			// AsClosedTypesOf registers each handler class under the closed
			// IRequestHandler<TRequest,TResponse> it implements, and AsImplementedInterfaces adds
			// its other interfaces.
			containerBuilder
				.RegisterAssemblyTypes(applicationAssembly)
				.AsClosedTypesOf(typeof(IRequestHandler<,>))
				.AsImplementedInterfaces();

			// The same scan for notification handlers. A class handling several notification types
			// is registered under each closed INotificationHandler<T>, so MediatR can resolve all
			// handlers of one notification.
			containerBuilder
				.RegisterAssemblyTypes(applicationAssembly)
				.AsClosedTypesOf(typeof(INotificationHandler<>))
				.AsImplementedInterfaces();

			// One scan of the application assembly runs for each open interface in this array,
			// which also finds exception handlers and exception actions.
			var handlerInterfaceTypes = new[]
			{
				typeof(IRequestHandler<,>),
				typeof(IRequestExceptionHandler<,,>),
				typeof(IRequestExceptionAction<,>),
				typeof(INotificationHandler<>)
			};

			foreach (var type in handlerInterfaceTypes)
			{
				containerBuilder
					.RegisterAssemblyTypes(typeof(DorleVan.Application.DependencyInjectionExtension).GetTypeInfo().Assembly)
					.AsClosedTypesOf(type)
					.AsImplementedInterfaces();
			}

			// Registered as TextWriter only. It is not marked ExternallyOwned, so Autofac disposes
			// it together with the container, unlike the logger factory.
			containerBuilder.RegisterInstance(writer).As<TextWriter>();

			// The four behaviors are open generics, so Autofac closes each one for every request
			// and response pair MediatR asks for. They then look for matching pre-processors,
			// post-processors, exception handlers and exception actions.
			containerBuilder.RegisterGeneric(typeof(RequestPostProcessorBehavior<,>)).As(typeof(IPipelineBehavior<,>));
			containerBuilder.RegisterGeneric(typeof(RequestPreProcessorBehavior<,>)).As(typeof(IPipelineBehavior<,>));
			containerBuilder.RegisterGeneric(typeof(RequestExceptionActionProcessorBehavior<,>)).As(typeof(IPipelineBehavior<,>));
			containerBuilder.RegisterGeneric(typeof(RequestExceptionProcessorBehavior<,>)).As(typeof(IPipelineBehavior<,>));

			// MediatR calls this ServiceFactory delegate to resolve handlers and pipeline
			// behaviors by type.
			containerBuilder.Register<ServiceFactory>(ctx =>
			{
				try
				{
					// The ctx given to a registration lambda is only valid during that resolve.
					// Resolving IComponentContext gives a context the returned delegate can keep
					// using later.
					var c = ctx.Resolve<IComponentContext>();

					return t => c.Resolve(t);
				}
				catch (Exception ex)
				{
					// Only failures while building the delegate reach this catch; errors from
					// later c.Resolve calls come straight out of the delegate. The bare throw
					// keeps the original stack trace.
					Logger.Error(ex);
					throw;
				}
			});
		}

		/// <summary>
		/// Common.Logging logger named after the declaring type, found by reflection. It is
		/// separate from the Microsoft ILoggerFactory that the container hands out.
		/// </summary>
		private static readonly Common.Logging.ILog Logger = Common.Logging.LogManager.GetLogger(MethodBase
			.GetCurrentMethod().DeclaringType);
	}
}
