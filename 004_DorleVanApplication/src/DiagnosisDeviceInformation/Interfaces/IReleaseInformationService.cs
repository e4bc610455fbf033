/*
 * Asynchronously yields release information as a domain object.
 */
namespace DorleVan.Application.DiagnosisDeviceInformation.Interfaces;

using Domain.Contexts.DiagnosisDeviceInformation;

public interface IReleaseInformationService
{
    Task<ReleaseInformation> GetReleaseInformation();
}
