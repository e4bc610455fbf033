using DorleVan.Application.DiagnosisDeviceInformation.Commands.LoadDeviceInformation.Loaders.Base;
using DorleVan.Domain.Contexts.Submission;

namespace DorleVan.Application.DiagnosisDeviceInformation.Commands.LoadDeviceInformation.Loaders.Interfaces;

/// <summary>
/// Loads the RTS topic data in the contact person's language.
/// </summary>
public interface IRtsLocalizedLoader : IDeviceInformationLoader<RtsServiceResult>
{
}
