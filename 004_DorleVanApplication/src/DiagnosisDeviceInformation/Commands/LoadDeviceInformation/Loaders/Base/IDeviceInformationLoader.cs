namespace DorleVan.Application.DiagnosisDeviceInformation.Commands.LoadDeviceInformation.Loaders.Base;

using System.Threading.Tasks;

/// <summary>
/// A loader whose progress can be observed; LastLoadedState holds the outcome of the most recent
/// run.
/// </summary>
public interface IDeviceInformationLoader : IDeviceInformationLoaderStateReader
{
    DeviceInformationLoadingState LastLoadedState { get; }

    /// <summary>
    /// Returns the completion of the Loading Task.
    /// Idea Consumer: DeviceInformationProvider, in case it wants to execute additional instructions after the waiting for completion is done.
    /// </summary>
    Task GetTask();

    /// <summary>
    /// Begins loading; GetTask then exposes the same work, so a consumer can wait for it without
    /// starting it again.
    /// </summary>
    Task StartLoading();
}
