/*
 * Passes a decision on acquiring incident data between threads through static state shared by all
 * instances.
 */
using System;
using System.Threading;

namespace DorleVan.Application.DiagnosisDeviceInformation.Services;

public class ErrorCodeAcquisitionSynchronizer : IErrorCodeAcquisitionSynchronizer
{
    private static readonly AutoResetEvent Sync = new AutoResetEvent(false);
    private static bool _shouldIncidentDataBeAcquired = true;

    public bool ShouldIncidentDataBeAcquired()
    {
        // Waits up to five seconds for Signal; on timeout it still returns the stored value, which
        // starts as true.
        Sync.WaitOne(TimeSpan.FromSeconds(5));
        return _shouldIncidentDataBeAcquired;
    }

    public void Signal(bool shouldIncidentDataBeAcquired)
    {
        // The flag is written before Set so the released waiter reads the new value.
        _shouldIncidentDataBeAcquired = shouldIncidentDataBeAcquired;
        Sync.Set();
    }
}
