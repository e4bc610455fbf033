/*
 * Reads the vehicle id and the diagnosis device hardware id from their loaders and wraps them in
 * SystemProvidedChoicesAndValues.
 */
using DorleVan.Domain.Contexts.DiagnosisDeviceInformation.LoaderData;

namespace DorleVan.Application.DiagnosisDeviceInformation.Commands.LoadDeviceInformation;

public class SystemProvidedDataProvider : ISystemProvidedDataProvider
{
    private readonly InfrastructureLoaders _infrastructureLoaders;

    public SystemProvidedDataProvider(InfrastructureLoaders infrastructureLoaders)
    {
        _infrastructureLoaders = infrastructureLoaders;
    }

    public async Task<SystemProvidedChoicesAndValues> GetSystemProvidedChoicesAndValues()
    {
        return new SystemProvidedChoicesAndValues(await GetSystemProvidedValues());
    }

    private async Task<SystemProvidedValues> GetSystemProvidedValues()
    {
        // The vehicle loader is awaited before the device loader. A null result from either
        // becomes an empty string rather than null: for example, with no vehicle loaded, fin is ""
        // while the hardware id is still filled.
        var vehicleContext = await _infrastructureLoaders.VehicleDataLoader.GetLoadedData();
        string fin = vehicleContext?.VehicleId ?? string.Empty;
        var diagnosisDevice = await _infrastructureLoaders.CombinedDiagnosisDeviceLoader.GetLoadedData();
        string hardwareId = diagnosisDevice?.HardwareId ?? string.Empty;
        return new SystemProvidedValues(fin, hardwareId);
    }
}
