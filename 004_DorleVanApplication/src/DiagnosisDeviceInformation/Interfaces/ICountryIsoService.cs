/*
 * Asynchronously yields the current two-letter ISO country name and whether that country is China.
 */
using DorleVan.Domain.Contexts.Configuration.Language;

namespace DorleVan.Application.DiagnosisDeviceInformation.Interfaces;

public interface ICountryIsoService
{
    Task<TwoLetterIsoCountryName> GetCountryIso();

    Task<bool> IsChinaTheCurrentCountry();
}
