namespace DorleVan.Application.DiagnosisDeviceInformation.Services;

/// <summary>
/// This class is intended to help synchronize access to the incident data (main: part of quaravex / error code,
/// additional: production vehicle identification, model year etc.) between services.
/// The diagnosis order is taken from the outer world (via quaravex) which means
/// we are not allowed to read the VIN from the vehicle before the diagnosis order is taken into account
/// because reading a value replaces its quaravex part initially.
/// </summary>
public interface IErrorCodeAcquisitionSynchronizer
{
    /// <summary>
    /// Callers check this before reading vehicle values, so the diagnosis order from quaravex is taken
    /// into account first.
    /// </summary>
    bool ShouldIncidentDataBeAcquired();
    /// <summary>
    /// Sets the flag that ShouldIncidentDataBeAcquired returns afterwards.
    /// </summary>
    void Signal(bool shouldIncidentDataBeAcquired);
}
