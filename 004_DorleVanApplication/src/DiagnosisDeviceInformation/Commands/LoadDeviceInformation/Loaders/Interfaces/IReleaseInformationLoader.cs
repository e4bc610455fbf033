using DorleVan.Application.DiagnosisDeviceInformation.Commands.LoadDeviceInformation.Loaders.Base;
using DorleVan.Domain.Contexts.DiagnosisDeviceInformation;

namespace DorleVan.Application.DiagnosisDeviceInformation.Commands.LoadDeviceInformation.Loaders.Interfaces;

/// <summary>
/// Loads the release information of the diagnosis software.
/// </summary>
public interface IReleaseInformationLoader : IDeviceInformationLoader<ReleaseInformation>
{
}
