/*
 * Registers one of three sets of implementations for the release, platform and network information
 * interfaces on an Autofac builder: live services backed by the diagnosis platform client, fixed
 * design-time values, or simulation services. Only the live method registers IDpApiClient, because
 * the other two sets need no client. If more than one method runs on the same builder, Autofac
 * resolves each interface to the last registration.
 */
using System.Diagnostics.CodeAnalysis;
using Autofac;
using DiagnosisPlatformApiClient;
using DorleVan.Application.DiagnosisDeviceInformation.Interfaces;
using DorleVan.CrossCutting;
using DorleVan.Infrastructure.DiagnosisPlatformAPI.DesignTime;
using DorleVan.Infrastructure.DiagnosisPlatformAPI.Simulation;

namespace DorleVan.Infrastructure.DiagnosisPlatformAPI;

[ExcludeFromCodeCoverage]
public static class DependencyInjectionExtension
{
	public static void AddInfrastructureDiagnosePlatform(
		this ContainerBuilder containerBuilder,
		EnvironmentSettings environmentSettings)
	{
		// The lambda keeps Autofac's default per-dependency lifetime, so each of the three
		// singleton services below gets its own client, built once when that service is first
		// resolved. The base URL and the key come from the settings captured by this closure.
		containerBuilder.Register(c => new DpApiClient(
				environmentSettings.DpApiBaseUrl,
				LoggerProvider.LoggerFactory,
				environmentSettings.DpApiKey,
				true))
		.As<IDpApiClient>();

		containerBuilder.RegisterType<ReleaseInformationService>().As<IReleaseInformationService>().SingleInstance();
		containerBuilder.RegisterType<PlatformInformationService>().As<IPlatformInformationService>().SingleInstance();
		containerBuilder.RegisterType<NetworkInformationService>().As<INetworkInformationService>().SingleInstance();
	}

	public static void AddInfrastructureDiagnosePlatformForDesignTime(
		this ContainerBuilder containerBuilder)
	{
		containerBuilder.RegisterType<ReleaseInformationServiceDesignTime>().As<IReleaseInformationService>().SingleInstance();
		containerBuilder.RegisterType<PlatformInformationServiceDesignTime>().As<IPlatformInformationService>().SingleInstance();
		containerBuilder.RegisterType<NetworkInformationServiceDesignTime>().As<INetworkInformationService>().SingleInstance();
	}

	public static void AddInfrastructureDiagnosePlatformForSimulation(
		this ContainerBuilder containerBuilder)
	{
		containerBuilder.RegisterType<ReleaseInformationServiceSimulation>().As<IReleaseInformationService>().SingleInstance();
		containerBuilder.RegisterType<PlatformInformationServiceSimulation>().As<IPlatformInformationService>().SingleInstance();
		containerBuilder.RegisterType<NetworkInformationServiceSimulation>().As<INetworkInformationService>().SingleInstance();
	}
}
