// Stand-in for the outside device library "DiagnosisPlatformApiClient", written from its callers in
// this project (010 NetworkInformationService, PlatformInformationService,
// ReleaseInformationService): the diagnosis device's platform API.
using System.Net;

namespace DiagnosisPlatformApiClient
{
    public interface IDpApiClient
    {
        Task<int> GetApplicationId();

        Task<string> GetHardwareId();

        Task<bool> GetIsSystemOnline();

        Task<string> GetPlatformName();

        /// <summary>The proxy the device uses for the URL; null when it uses none.</summary>
        Task<IWebProxy> GetProxy(string url);

        Task<string> GetSystemId();

        Task<string> GetSystemSerialNo();

        Task<string> GetTwoLetterIsoCountryName();

        /// <summary>Whether the device holds a valid start key (licence).</summary>
        Task<bool> IsXdStartKeyValid();
    }
}
