namespace DorleVan.Application.DiagnosisDeviceInformation.Commands.LoadDeviceInformation.Loaders.Base;

/// <summary>
/// Read-only view of a loader's progress.
/// </summary>
public interface IDeviceInformationLoaderStateReader
{
    DeviceInformationLoadingState LastLoadedState { get; }
}
