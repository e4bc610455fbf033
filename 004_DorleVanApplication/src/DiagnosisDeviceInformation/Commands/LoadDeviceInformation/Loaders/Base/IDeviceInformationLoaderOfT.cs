/*
 * Adds to the untyped loader an awaitable accessor for the loaded data, limited to reference
 * types.
 */
namespace DorleVan.Application.DiagnosisDeviceInformation.Commands.LoadDeviceInformation.Loaders.Base;

public interface IDeviceInformationLoader<T> : IDeviceInformationLoader, IDeviceInformationLoaderStateReader
    where T : class
{
    Task<T> GetLoadedData();
}
