namespace DorleVan.Application.DiagnosisDeviceInformation.Commands.LoadDeviceInformation.Loaders.Base;

/// <summary>
/// Decides whether a loader downloads once or loads again when certain events occur.
/// </summary>
public enum InfrastructureLoaderMode
{
    /// <summary>
    /// In this loading mode the data only gets downloaded once.
    /// </summary>
    OneTime,

    /// <summary>
    /// In this loading mode the data gets refreshed after specific events.
    /// </summary>
    Refreshable,

    /// <summary>
    /// In this loading mode the data only gets downloaded once, started by the first read if no
    /// one started it before.
    /// </summary>
    WaitForSingleLoad
}
