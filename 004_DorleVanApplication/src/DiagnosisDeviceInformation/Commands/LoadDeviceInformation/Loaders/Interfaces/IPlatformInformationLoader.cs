using DorleVan.Application.DiagnosisDeviceInformation.Commands.LoadDeviceInformation.Loaders.Base;
using DorleVan.Application.DiagnosisDeviceInformation.Commands.LoadDeviceInformation.Loaders.Data;

namespace DorleVan.Application.DiagnosisDeviceInformation.Commands.LoadDeviceInformation.Loaders.Interfaces;

/// <summary>
/// Loads the device's platform information (country, hardware id, platform, serial and system number).
/// </summary>
public interface IPlatformInformationLoader : IDeviceInformationLoader<PlatformInformation>
{
}
