/*
 * Immutable holder for the device platform's country, hardware id, platform, serial number and
 * system number, all fixed at construction.
 */
using DorleVan.Domain.Contexts.Configuration.Language;
using DorleVan.Domain.Contexts.DiagnosisDeviceInformation;

namespace DorleVan.Application.DiagnosisDeviceInformation.Commands.LoadDeviceInformation.Loaders.Data;

public class PlatformInformation
{
    public PlatformInformation(TwoLetterIsoCountryName countryIso, string hardwareId, Platform platformName,
        string serialNumber, string systemNumber)
    {
        CountryIso = countryIso;
        HardwareId = hardwareId;
        PlatformName = platformName;
        SerialNumber = serialNumber;
        SystemNumber = systemNumber;
    }

    public TwoLetterIsoCountryName CountryIso { get; }
    /// <summary>
    /// WorkshopDataLoader refuses to query workshop data when this is null or empty.
    /// </summary>
    public string HardwareId { get; }
    public Platform PlatformName { get; }
    public string SerialNumber { get; }
    public string SystemNumber { get; }
}
