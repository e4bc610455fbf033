using DorleVan.Application.DiagnosisDeviceInformation.Commands.LoadDeviceInformation.Loaders.Base;
using DorleVan.Domain.Contexts.Configuration.Language;

namespace DorleVan.Application.DiagnosisDeviceInformation.Commands.LoadDeviceInformation.Loaders.Interfaces;

/// <summary>
/// Loads the language used for support contact.
/// </summary>
public interface ISupportLanguageInformationLoader : IDeviceInformationLoader<TwoLetterIsoLanguageName>
{
}
