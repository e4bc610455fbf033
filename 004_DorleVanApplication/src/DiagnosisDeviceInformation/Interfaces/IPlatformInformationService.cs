/*
 * Asynchronous queries for platform, country ISO, hardware ID, serial number and system number,
 * plus one synchronous UI-language lookup that returns a plain string.
 */
using DorleVan.Domain.Contexts.Configuration.Language;
using DorleVan.Domain.Contexts.DiagnosisDeviceInformation;

namespace DorleVan.Application.DiagnosisDeviceInformation.Interfaces;

public interface IPlatformInformationService
{
    Task<Platform> GetPlatformName();

    Task<TwoLetterIsoCountryName> GetCountryIso();

    Task<string> GetHardwareId();

    Task<string> GetSerialNumber();

    Task<string> GetSystemNumber();

    string GetUiLanguageSync();
}
