/*
 * Picks a proxy at design time without the diagnosis platform by asking a fresh WebProxy for the
 * proxy of the given URL, and always reports the system as online.
 */
using System.Diagnostics.CodeAnalysis;
using System.Net;
using System.Reflection;
using Microsoft.Extensions.Logging;
using DorleVan.Application.DiagnosisDeviceInformation.Interfaces;
using DorleVan.CrossCutting;

namespace DorleVan.Infrastructure.DiagnosisPlatformAPI.DesignTime;

[ExcludeFromCodeCoverage]
public class NetworkInformationServiceDesignTime : INetworkInformationService
{
	private static readonly ILogger Logger = LoggerProvider.GetLogger(MethodBase.GetCurrentMethod()!.DeclaringType!);

	public bool IsSystemOnline => true;

	public IWebProxy GetWebProxy(string url)
	{
		var defaultProxy = new WebProxy();
		var uri = new Uri(url);
		var proxyUri = defaultProxy.GetProxy(uri);
		// GetProxy returns the URI itself when the request goes direct, so equality selects the
		// empty WebProxy.
		if (proxyUri == uri)
		{
			Logger.LogInformation($"No proxy for {uri}");
			return new WebProxy();
		}

		Logger.LogInformation($"Proxy for {uri.OriginalString} is {proxyUri}");
		return new WebProxy(proxyUri, true);
	}
}
