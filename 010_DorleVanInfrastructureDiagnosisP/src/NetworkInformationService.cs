/*
 * Answers network questions for the live device through the diagnosis platform client. The online
 * state is read once in the constructor and kept, while proxy lookups go to the client on every
 * call. A DpApiValueNotAvailableException becomes a ReleaseInformationServiceException. Any other
 * proxy lookup failure is logged and yields a WebProxy with no address.
 */
using System.Net;
using System.Reflection;
using DiagnosisPlatformApiClient;
using DiagnosisPlatformApiClient.Exceptions;
using Microsoft.Extensions.Logging;
using DorleVan.Application.Common.Exceptions;
using DorleVan.Application.DiagnosisDeviceInformation.Interfaces;
using DorleVan.CrossCutting;

namespace DorleVan.Infrastructure.DiagnosisPlatformAPI;

public class NetworkInformationService : INetworkInformationService
{
	private readonly IDpApiClient _dpApiClient;

	public NetworkInformationService(IDpApiClient dpApiClient)
	{
		_dpApiClient = dpApiClient;
		try
		{
			// Blocks the constructor until the client answers. Because the service is a singleton,
			// this happens once, on first resolution. A failure is logged and rethrown, so
			// resolution itself fails, and Result wraps the thrown exception in an
			// AggregateException.
			IsSystemOnline = Task.Run(async () => await _dpApiClient.GetIsSystemOnline()).Result;
		}
		catch (Exception e)
		{
			Logger.LogError(e, "Error requesting online state through DpApi v4.");
			throw;
		}
	}

	private static readonly ILogger Logger = LoggerProvider.GetLogger(MethodBase.GetCurrentMethod()!.DeclaringType!);

	public bool IsSystemOnline { get; }

	/// <summary>
	/// Task.Run keeps the awaited call off the caller's synchronization context while this thread
	/// waits on Result.
	/// </summary>
	public IWebProxy GetWebProxy(string url) => Task.Run(async () => await GetWebProxyAsync(url)).Result;

	public async Task<IWebProxy> GetWebProxyAsync(string url)
	{
		try
		{
			return await _dpApiClient.GetProxy(url);
		}
		catch (Exception e)
		{
			HandleException(e, nameof(_dpApiClient.GetProxy), null);
		}

		// Reached only when HandleException returns, which happens for every exception other than
		// DpApiValueNotAvailableException.
		return new WebProxy();
	}

	private void HandleException(Exception exception, string callerName, string? parameter)
	{
		if (exception is DpApiValueNotAvailableException)
		{
			Logger.LogError("Diagnosis API '{callerName}' error occurred.", callerName);
			Logger.LogTrace("StackTrace:{NewLine}{StackTrace}", Environment.NewLine, exception.StackTrace);
			throw new ReleaseInformationServiceException("Diagnosis API throws exception. Unable to retrieve network information from device.");
		}

		// Both callers pass null, so this part is empty. A parameter "id" would give "with
		// parameter 'id' ".
		var parameterPart = string.IsNullOrEmpty(parameter) ? string.Empty : $"with parameter '{parameter}' ";
		Logger.LogError(exception, "Diagnosis API '{callerName}' {parameterPart} threw an exception.", callerName, parameterPart);
	}
}
