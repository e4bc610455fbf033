/*
 * Gets the country code from the platform information loader on first use and caches it for later
 * calls. The China check compares that code with "CN" and ignores case.
 */
using DorleVan.Application.Common.Exceptions;
using DorleVan.Application.DiagnosisDeviceInformation.Commands.LoadDeviceInformation.Loaders.Interfaces;
using DorleVan.Application.DiagnosisDeviceInformation.Interfaces;
using DorleVan.Domain.Contexts.Configuration.Language;

namespace DorleVan.Application.DiagnosisDeviceInformation.Services;

public class CachingCountryIsoService : ICountryIsoService
{
    private const string BifChinaIso3166 = "CN";

    private readonly IPlatformInformationLoader _platformInformationLoader;

    private TwoLetterIsoCountryName? _isoCountryNameCache;

    public CachingCountryIsoService(IPlatformInformationLoader platformInformationLoader)
    {
        _platformInformationLoader = platformInformationLoader;
    }

    public async Task<TwoLetterIsoCountryName?> GetCountryIso()
    {
        // Only a non-null result is cached. When detection yields null, because there is no data
        // or the platform service failed, every later call asks the loader again.
        if (_isoCountryNameCache is not null)
        {
            return _isoCountryNameCache;
        }

        _isoCountryNameCache = await DetectCountry();

        return _isoCountryNameCache;
    }

    public async Task<bool> IsChinaTheCurrentCountry()
    {
        TwoLetterIsoCountryName? isoCountryName = await GetCountryIso();
        // A null or empty code gives false, and "cn" or "CN" gives true.
        return !string.IsNullOrEmpty(isoCountryName?.IsoName) &&
               isoCountryName.IsoName.Equals(BifChinaIso3166, StringComparison.InvariantCultureIgnoreCase);
    }

    private async Task<TwoLetterIsoCountryName?> DetectCountry()
    {
        try
        {
            return (await _platformInformationLoader.GetLoadedData())?.CountryIso;
        }
        catch (PlatformInformationServiceException)
        {
            return null;
        }
    }
}
