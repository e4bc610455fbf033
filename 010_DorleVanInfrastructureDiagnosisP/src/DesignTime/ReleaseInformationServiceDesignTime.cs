/*
 * Supplies constant release information at design time without the diagnosis platform.
 */
using System.Diagnostics.CodeAnalysis;
using DorleVan.Application.DiagnosisDeviceInformation.Interfaces;
using DorleVan.Domain.Contexts.DiagnosisDeviceInformation;

namespace DorleVan.Infrastructure.DiagnosisPlatformAPI.DesignTime;

[ExcludeFromCodeCoverage]
public class ReleaseInformationServiceDesignTime : IReleaseInformationService
{
	/// <summary>
	/// Application id 255 with a valid start key, the same values the simulation service returns.
	/// </summary>
	public async Task<ReleaseInformation> GetReleaseInformation() =>
		await Task.FromResult(new ReleaseInformation(255, true));
}
