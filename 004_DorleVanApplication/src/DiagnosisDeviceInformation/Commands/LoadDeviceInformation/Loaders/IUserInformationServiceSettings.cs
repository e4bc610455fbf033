/*
 * Exposes one string setting, the base URL, for configuring a service.
 */
namespace DorleVan.Application.DiagnosisDeviceInformation.Commands.LoadDeviceInformation.Loaders;

public interface IUserInformationServiceSettings
{
    string BaseUrl { get; }
}
