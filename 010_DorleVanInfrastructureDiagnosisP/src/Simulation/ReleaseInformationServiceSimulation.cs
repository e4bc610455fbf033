/*
 * Produces release information in simulation mode from two private helpers with constant results,
 * application id 255 and a valid start key, without contacting the diagnosis platform.
 */
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using Microsoft.Extensions.Logging;
using DorleVan.Application.DiagnosisDeviceInformation.Interfaces;
using DorleVan.CrossCutting;
using DorleVan.Domain.Contexts.DiagnosisDeviceInformation;

namespace DorleVan.Infrastructure.DiagnosisPlatformAPI.Simulation;

[ExcludeFromCodeCoverage]
public class ReleaseInformationServiceSimulation : IReleaseInformationService
{
	private static readonly ILogger Logger = LoggerProvider.GetLogger(MethodBase.GetCurrentMethod()!.DeclaringType!);

	public async Task<ReleaseInformation> GetReleaseInformation()
	{
		Logger.LogTrace("Using ReleaseInformationService in Simulation Mode!");
		var application = await GetGarritecApplicationId();
		var version = await GetStartKeyValidityXd();
		return new ReleaseInformation(application, version);
	}

	private async Task<bool> GetStartKeyValidityXd()
	{
		return await Task.FromResult(true);
	}

	/// <summary>
	/// Declared as int? even though it always yields 255; the ReleaseInformation constructor
	/// receives the value as given.
	/// </summary>
	private async Task<int?> GetGarritecApplicationId()
	{
		var garritecId = await Task.FromResult(255);
		return garritecId;
	}
}
