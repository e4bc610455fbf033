/*
 * Serves device identity in simulation mode from fixed values chosen by the static
 * SimulationSettings. Every getter except GetSerialNumber first waits ShortDelay, so callers still
 * see an asynchronous delay. The hardware id and system number depend on the settings; the other
 * values are constant.
 */
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using Microsoft.Extensions.Logging;
using DorleVan.Application.DiagnosisDeviceInformation.Interfaces;
using DorleVan.CrossCutting;
using DorleVan.CrossCutting.Enums;
using DorleVan.Domain.Contexts.Configuration.Language;
using DorleVan.Domain.Contexts.DiagnosisDeviceInformation;

namespace DorleVan.Infrastructure.DiagnosisPlatformAPI.Simulation;

[ExcludeFromCodeCoverage]
public class PlatformInformationServiceSimulation : IPlatformInformationService
{
	private static readonly ILogger Logger = LoggerProvider.GetLogger(MethodBase.GetCurrentMethod()!.DeclaringType!);

	public async Task<TwoLetterIsoCountryName> GetCountryIso()
	{
		Logger.LogTrace("Using PlatformInformationService in Simulation Mode!");
		await Task.Delay(SimulationSettings.ShortDelay);
		return await Task.FromResult(new TwoLetterIsoCountryName("DE"));
	}

	public async Task<string> GetHardwareId()
	{
		Logger.LogTrace("Using PlatformInformationService in Simulation Mode!");
		await Task.Delay(SimulationSettings.ShortDelay);
		// When HardwareId is Live, IntOrProd picks one of two fixed ids: QS2 gets the first, and
		// any other IntOrProd value gets the second. Every other HardwareId setting gives
		// SIM-HARDWARE-ID.
		return SimulationSettings.HardwareId switch
		{
			SimulationOrLive.Live => SimulationSettings.IntOrProd switch
			{
				IntOrProd.QS2 => await Task.FromResult("C79AC9190DD7"),
				_ => await Task.FromResult("A6EAD8F4F5E5")
			},
			_ => await Task.FromResult("SIM-HARDWARE-ID")
		};
	}

	public async Task<Platform> GetPlatformName()
	{
		Logger.LogTrace("Using PlatformInformationService in Simulation Mode!");
		await Task.Delay(SimulationSettings.ShortDelay);
		return await Task.FromResult(Platform.GarritecDiagnosisPad1);
	}

	public async Task<string> GetSerialNumber()
	{
		Logger.LogTrace("Using PlatformInformationService in Simulation Mode!");
		return await Task.FromResult("SIM-SERIAL-NUMBER");
	}

	public async Task<string> GetSystemNumber()
	{
		Logger.LogTrace("Using PlatformInformationService in Simulation Mode!");
		await Task.Delay(SimulationSettings.ShortDelay);
		// Only SystemNumber set to Simulation yields a string. Any other value returns null, so
		// callers of this service must handle a null system number.
		return SimulationSettings.SystemNumber switch
		{
			SimulationOrEmpty.Simulation => await Task.FromResult("SIM-SYSTEM-Number"),
			_ => await Task.FromResult<string>(null)
		};
	}

	public string GetUiLanguageSync() => "EN";
}
