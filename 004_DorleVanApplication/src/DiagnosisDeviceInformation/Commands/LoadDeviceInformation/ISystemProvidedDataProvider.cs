/*
 * Declares an asynchronous source of system-provided choices and values, delivered as one domain
 * object.
 */
namespace DorleVan.Application.DiagnosisDeviceInformation.Commands.LoadDeviceInformation;

using Domain.Contexts.DiagnosisDeviceInformation.LoaderData;

public interface ISystemProvidedDataProvider
{
    Task<SystemProvidedChoicesAndValues> GetSystemProvidedChoicesAndValues();
}
