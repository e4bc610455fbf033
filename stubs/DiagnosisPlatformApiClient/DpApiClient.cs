// Stand-in for the outside device library "DiagnosisPlatformApiClient", written from its callers in
// this project (constructed by 010 DependencyInjectionExtension). There is no diagnosis device
// here: the answers come from the stand-in device's settings (DeviceSettings.cs: environment
// variables DORLEVAN_DEVICE_COUNTRY, _ONLINE, _PLATFORM, _HARDWAREID, _SYSTEMSERIALNO, _SYSTEMID,
// _APPLICATIONID, _PROXY, or the JSON file DORLEVAN_DEVICE_FILE / device.json). A value that is not
// set throws DpApiValueNotAvailableException, except: the online state, when not set, is whether
// this machine has a network connection (010 rethrows any failure here and the program would not
// start); the proxy, when not set, is null (none). The start key is never valid: no stand-in
// device holds a licence, and no setting changes that.
using System.Net;
using System.Net.NetworkInformation;
using DeviceStandIn;
using DiagnosisPlatformApiClient.Exceptions;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Logging.Abstractions;

namespace DiagnosisPlatformApiClient
{
    public class DpApiClient : IDpApiClient
    {
        private readonly ILogger _logger;

        /// <param name="baseUrl">The device API's address; the stand-in keeps it only.</param>
        /// <param name="loggerFactory">For the stand-in's log.</param>
        /// <param name="apiKey">The device API's key; the stand-in keeps it only.</param>
        /// <param name="flag">Its meaning is not known from the callers (they pass true); not used.</param>
        public DpApiClient(string baseUrl, ILoggerFactory loggerFactory, string apiKey, bool flag)
        {
            BaseUrl = baseUrl;
            ApiKey = apiKey;
            _logger = (ILogger)loggerFactory?.CreateLogger<DpApiClient>() ?? NullLogger.Instance;
        }

        public string ApiKey { get; }

        public string BaseUrl { get; }

        public Task<int> GetApplicationId()
        {
            return Task.FromResult(DeviceSettings.GetInt(DeviceSettings.ApplicationId) ?? throw NotAvailable(DeviceSettings.ApplicationId));
        }

        public Task<string> GetHardwareId() => Task.FromResult(Required(DeviceSettings.HardwareId));

        public Task<bool> GetIsSystemOnline()
        {
            var online = DeviceSettings.GetBool(DeviceSettings.Online);
            if (online == null)
            {
                online = NetworkInterface.GetIsNetworkAvailable();
                _logger.LogDebug("Online state not set for the stand-in device; this machine's network is available: {online}.", online);
            }

            return Task.FromResult(online.Value);
        }

        public Task<string> GetPlatformName() => Task.FromResult(Required(DeviceSettings.Platform));

        public Task<IWebProxy> GetProxy(string url)
        {
            var proxyUri = DeviceSettings.GetProxyUri();
            if (proxyUri == null)
            {
                return Task.FromResult<IWebProxy>(null);
            }

            var proxy = new WebProxy(new UriBuilder(proxyUri.Scheme, proxyUri.Host, proxyUri.Port).Uri);
            var credential = DeviceSettings.GetProxyCredential(proxyUri);
            if (credential != null)
            {
                proxy.Credentials = credential;
            }

            return Task.FromResult<IWebProxy>(proxy);
        }

        public Task<string> GetSystemId() => Task.FromResult(Required(DeviceSettings.SystemId));

        public Task<string> GetSystemSerialNo() => Task.FromResult(Required(DeviceSettings.SystemSerialNo));

        public Task<string> GetTwoLetterIsoCountryName() => Task.FromResult(Required(DeviceSettings.Country));

        public Task<bool> IsXdStartKeyValid()
        {
            _logger.LogDebug("The stand-in device holds no valid start key.");
            return Task.FromResult(false);
        }

        private DpApiValueNotAvailableException NotAvailable(string name)
        {
            _logger.LogWarning("The stand-in device has no value for '{name}'.", name);
            return new DpApiValueNotAvailableException($"The device has no value for '{name}'.");
        }

        private string Required(string name) => DeviceSettings.Get(name) ?? throw NotAvailable(name);
    }
}
