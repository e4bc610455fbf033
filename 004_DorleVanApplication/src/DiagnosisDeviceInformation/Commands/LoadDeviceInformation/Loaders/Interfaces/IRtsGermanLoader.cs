using DorleVan.Application.DiagnosisDeviceInformation.Commands.LoadDeviceInformation.Loaders.Base;
using DorleVan.Domain.Contexts.Submission;

namespace DorleVan.Application.DiagnosisDeviceInformation.Commands.LoadDeviceInformation.Loaders.Interfaces;

/// <summary>
/// Loads the RTS topic data in German.
/// </summary>
public interface IRtsGermanLoader : IDeviceInformationLoader<RtsServiceResult>
{
}
