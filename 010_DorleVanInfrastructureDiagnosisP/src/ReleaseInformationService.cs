/*
 * Builds release information for the live device from two diagnosis platform client calls: the
 * application id and start-key validity. A DpApiValueNotAvailableException from either call
 * becomes a ReleaseInformationServiceException with no inner exception, so the original stack
 * trace appears only in the trace log. Any other exception is logged and swallowed, leaving 0 for
 * the id and false for validity.
 */
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using DiagnosisPlatformApiClient;
using DiagnosisPlatformApiClient.Exceptions;
using Microsoft.Extensions.Logging;
using DorleVan.Application.Common.Exceptions;
using DorleVan.Application.DiagnosisDeviceInformation.Interfaces;
using DorleVan.CrossCutting;
using DorleVan.Domain.Contexts.DiagnosisDeviceInformation;

namespace DorleVan.Infrastructure.DiagnosisPlatformAPI;

[ExcludeFromCodeCoverage]
public class ReleaseInformationService : IReleaseInformationService
{
	private static readonly ILogger Logger = LoggerProvider.GetLogger(MethodBase.GetCurrentMethod()!.DeclaringType!);
	private readonly IDpApiClient _diagnosisApi;

	public ReleaseInformationService(IDpApiClient dpApiClient)
	{
		_diagnosisApi = dpApiClient;
		// The constructor makes no client call; this message is written as soon as the singleton
		// is built.
		Logger.LogInformation("Initialized Diagnosis API successfully.");
	}

	public async Task<bool> GetIsGarritecStartKeyValid()
	{
		try
		{
			return await _diagnosisApi.IsXdStartKeyValid();
		}
		catch (Exception e)
		{
			HandleException(e, nameof(_diagnosisApi.IsXdStartKeyValid), null);
		}
		return false;
	}

	public async Task<ReleaseInformation> GetReleaseInformation()
	{
		// The two calls run one after another. If GetApplicationId fails with any exception other
		// than DpApiValueNotAvailableException, the id becomes 0 and the validity call still runs,
		// so the result is ReleaseInformation(0, whatever validity returns).
		var appId = await GetGarritecApplicationId();
		var isStartKeyValid = await GetIsGarritecStartKeyValid();
		var info = new ReleaseInformation(appId, isStartKeyValid);
		return info;
	}

	public async Task<int> GetGarritecApplicationId()
	{
		var result = 0;
		try
		{
			result = await _diagnosisApi.GetApplicationId();
		}
		catch (Exception e)
		{
			HandleException(e, nameof(_diagnosisApi.GetApplicationId), null);
		}

		return result;
	}

	private void HandleException(Exception exception, string callerName, string? parameter)
	{
		if (exception is DpApiValueNotAvailableException)
		{
			Logger.LogError("Diagnosis API '{callerName}' error occurred.", callerName);
			Logger.LogTrace("StackTrace:{NewLine}{StackTrace}", Environment.NewLine, exception.StackTrace);
			throw new ReleaseInformationServiceException("Diagnosis API throws exception. Unable to retrieve release information from device.");
		}

		var parameterPart = string.IsNullOrEmpty(parameter) ? string.Empty : $"with parameter '{parameter}' ";
		Logger.LogError(exception, "Diagnosis API '{callerName}' {parameterPart} threw an exception.", callerName, parameterPart);
	}
}
