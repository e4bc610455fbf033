/*
 * Reads device identity for the live system from the diagnosis platform client: country code,
 * hardware id, platform name, serial number and system number. Each getter makes one client call
 * per invocation and hands any exception to HandleException. HandleException throws on every
 * branch, so a getter either returns the client's value or throws a
 * PlatformInformationServiceException that carries the original exception as its inner exception.
 * The UI language is not served by this class.
 */
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using DiagnosisPlatformApiClient;
using DiagnosisPlatformApiClient.Exceptions;
using Microsoft.Extensions.Logging;
using DorleVan.Application.Common.Exceptions;
using DorleVan.Application.DiagnosisDeviceInformation.Interfaces;
using DorleVan.CrossCutting;
using DorleVan.Domain.Contexts.Configuration.Language;
using DorleVan.Domain.Contexts.DiagnosisDeviceInformation;

namespace DorleVan.Infrastructure.DiagnosisPlatformAPI;

[ExcludeFromCodeCoverage]
public class PlatformInformationService : IPlatformInformationService
{
	/// <summary>
	/// In a static initializer, MethodBase.GetCurrentMethod yields the type's static constructor,
	/// and its DeclaringType is this class, so the logger is named after the class without a
	/// literal type reference.
	/// </summary>
	private static readonly ILogger Logger = LoggerProvider.GetLogger(MethodBase.GetCurrentMethod()!.DeclaringType!);
	private readonly IDpApiClient _platformApi;
	private readonly string _countryIsoCache = string.Empty;

	public PlatformInformationService(IDpApiClient dpApiClient)
	{
		_platformApi = dpApiClient;
	}

	public async Task<TwoLetterIsoCountryName> GetCountryIso()
	{
		if (!string.IsNullOrEmpty(_countryIsoCache)) return await Task.FromResult(new TwoLetterIsoCountryName(_countryIsoCache));

		var countryIso = System.Globalization.CultureInfo.CurrentCulture.Name;
		try
		{
			countryIso = await _platformApi.GetTwoLetterIsoCountryName();
		}
		catch (Exception e)
		{
			HandleException(e, nameof(_platformApi.GetTwoLetterIsoCountryName), null);
		}

		return new TwoLetterIsoCountryName(countryIso);
	}

	public async Task<string> GetHardwareId()
	{
		var hardwareId = string.Empty;
		try
		{
			hardwareId = await _platformApi.GetHardwareId();
		}
		catch (Exception e)
		{
			HandleException(e, nameof(_platformApi.GetHardwareId), null);
		}

		return hardwareId;
	}

	public async Task<Platform> GetPlatformName()
	{
		// OpenShell is the result when the client returns a name that matches no Platform. A
		// failed client call throws instead of falling back to this value.
		var platform = Platform.OpenShell;
		try
		{
			// TryFromName writes its out value even on a miss, so platform is assigned only when
			// a match is found.
			if (Platform.TryFromName(await _platformApi.GetPlatformName(), out var found)) platform = found;
		}
		catch (Exception e)
		{
			HandleException(e, nameof(_platformApi.GetPlatformName), null);
		}

		return platform;
	}

	public async Task<string> GetSerialNumber()
	{
		var serialNumber = string.Empty;
		try
		{
		   serialNumber = await _platformApi.GetSystemSerialNo();
		}
		catch (Exception e)
		{
			HandleException(e, nameof(_platformApi.GetSystemSerialNo), null);
		}

		return serialNumber;
	}

	public async Task<string> GetSystemNumber()
	{
		var systemId = string.Empty;
		try
		{
			systemId = await _platformApi.GetSystemId();
		}
		catch (Exception e)
		{
			HandleException(e, nameof(_platformApi.GetSystemId), null);
		}

		return systemId;
	}

	/// <summary>
	/// Turns every failure into a PlatformInformationServiceException with the original as its
	/// inner exception. The two named cases differ from the default only in log text. For example,
	/// an IOException from GetHardwareId goes to the default case, which logs an error naming
	/// GetHardwareId with an empty parameter part (every caller passes null), writes the stack
	/// trace at trace level, and then throws.
	/// </summary>
	private void HandleException(Exception exception, string calledMethod, string? parameter)
	{
		switch (exception)
		{
			case DpApiValueNotAvailableException dpApiValueNotAvailableException:
				Logger.LogError(dpApiValueNotAvailableException, "DpApiValueNotAvailableException occurred at Platform API '{calledMethod}'", calledMethod);
				Logger.LogTrace("StackTrace:{NewLine}{StackTrace}", Environment.NewLine, dpApiValueNotAvailableException.StackTrace);
				throw new PlatformInformationServiceException("Platform API throws exception. Unable to retrieve platform information from device.", dpApiValueNotAvailableException);
			case NullReferenceException nullReferenceException:
				Logger.LogError(nullReferenceException, "NullReferenceException occurred at Platform API '{calledMethod}'", calledMethod);
				Logger.LogTrace("StackTrace:{NewLine}{StackTrace}", Environment.NewLine, nullReferenceException.StackTrace);
				throw new PlatformInformationServiceException("Platform API throws exception. Unable to retrieve platform information from device.", nullReferenceException);
			default:
				// A parameter "id" gives "with parameter 'id' ", while null or empty gives an
				// empty part.
				var parameterPart = string.IsNullOrEmpty(parameter) ? string.Empty : $"with parameter '{parameter}' ";
				Logger.LogError(exception, "Platform API '{calledMethod}' {parameterPart} threw an exception.", calledMethod, parameterPart, exception);
				Logger.LogTrace("StackTrace:{NewLine}{StackTrace}", Environment.NewLine, exception.StackTrace);
				throw new PlatformInformationServiceException("Platform API throws exception. Unable to retrieve platform information from device.", exception);
		}
	}

	/// <summary>
	/// The device's platform API reports no UI language of the diagnosis application.
	/// </summary>
	public string GetUiLanguageSync() => throw new NoDiagnosisApplicationsLanguageFoundException();
}
