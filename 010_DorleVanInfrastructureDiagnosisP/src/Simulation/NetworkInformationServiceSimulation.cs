/*
 * Resolves a proxy in simulation mode the same way as the design-time service, through a fresh
 * WebProxy rather than the diagnosis platform, and always reports the system as online. Each
 * lookup also writes one trace message and two warnings about how the proxy is determined.
 */
using System.Diagnostics.CodeAnalysis;
using System.Net;
using System.Reflection;
using Microsoft.Extensions.Logging;
using DorleVan.Application.DiagnosisDeviceInformation.Interfaces;
using DorleVan.CrossCutting;

namespace DorleVan.Infrastructure.DiagnosisPlatformAPI.Simulation;

[ExcludeFromCodeCoverage]
public class NetworkInformationServiceSimulation : INetworkInformationService
{
	private static readonly ILogger Logger = LoggerProvider.GetLogger(MethodBase.GetCurrentMethod()!.DeclaringType!);

	public bool IsSystemOnline => true;

	public IWebProxy GetWebProxy(string url)
	{
		Logger.LogTrace("Using NetworkInformationService in Simulation Mode!");
		Logger.LogWarning("In Simulation Mode the WebProxy.GetProxy(resource) is used to determine the proxied URI for the resource.");
		Logger.LogWarning("It seems this is not working in Evlelix network properly. It will not respond the valid proxy.");
		var defaultProxy = new WebProxy();
		var uri = new Uri(url);
		var proxyUri = defaultProxy.GetProxy(uri);
		if (proxyUri == uri)
		{
			Logger.LogInformation($"No proxy for {uri}");
			return new WebProxy();
		}

		Logger.LogInformation($"Proxy for {uri.OriginalString} is {proxyUri}");
		// The second argument turns on bypass for local addresses, so local destinations skip the
		// returned proxy.
		return new WebProxy(proxyUri, true);
	}
}
