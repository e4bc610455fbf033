/*
 * Asynchronously yields a Platform domain value for callers to read.
 */
namespace DorleVan.Application.DiagnosisDeviceInformation.Interfaces;

using Domain.Contexts.DiagnosisDeviceInformation;

public interface IPlatformIdService
{
    Task<Platform> GetPlatform();
}
