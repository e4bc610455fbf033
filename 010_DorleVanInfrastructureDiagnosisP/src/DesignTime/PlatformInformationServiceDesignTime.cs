/*
 * Returns fixed device identity values for design time as already completed tasks with no I/O:
 * country DE, platform OpenShell, UI language EN, and marked design-time strings for the hardware
 * id, serial number and system number.
 */
using System.Diagnostics.CodeAnalysis;
using DorleVan.Application.DiagnosisDeviceInformation.Interfaces;
using DorleVan.Domain.Contexts.Configuration.Language;
using DorleVan.Domain.Contexts.DiagnosisDeviceInformation;

namespace DorleVan.Infrastructure.DiagnosisPlatformAPI.DesignTime;

[ExcludeFromCodeCoverage]
public class PlatformInformationServiceDesignTime : IPlatformInformationService
{
	public async Task<TwoLetterIsoCountryName> GetCountryIso()
	{
		return await Task.FromResult(new TwoLetterIsoCountryName("DE"));
	}

	public async Task<string> GetHardwareId()
	{
		return await Task.FromResult("DESIGN-TIME-HARDWARE-ID");
	}

	public async Task<Platform> GetPlatformName()
	{
		return await Task.FromResult(Platform.OpenShell);
	}

	public async Task<string> GetSerialNumber()
	{
		return await Task.FromResult("DESIGN-TIME-SERIAL-NUMBER");
	}

	public async Task<string> GetSystemNumber()
	{
		return await Task.FromResult("DESIGN-TIME-SYSTEM-NUMBER");
	}

	/// <summary>
	/// The task-based and synchronous language getters return the same value, so callers see EN
	/// either way.
	/// </summary>
	public Task<string> GetUiLanguage() => Task.FromResult("EN");

    public string GetUiLanguageSync() => "EN";
}
