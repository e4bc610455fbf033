/*
 * Bundles the device information loaders into one shared object and sorts them into start groups.
 * The program-start group is empty, so the command handler that walks it starts nothing. The
 * after-authentication group is started by an EventTriggeredLoaderHandling built in the
 * constructor, which listens for the authentication message. The platform and release loaders stay
 * outside both groups. Disposing the bundle disposes that listener.
 */
using DorleVan.Application.DiagnosisDeviceInformation.Commands.LoadDeviceInformation.Loaders.Base;
using DorleVan.Application.DiagnosisDeviceInformation.Commands.LoadDeviceInformation.Loaders.Interfaces;

namespace DorleVan.Application.DiagnosisDeviceInformation.Commands.LoadDeviceInformation;

public sealed class InfrastructureLoaders : IDisposable
{
    private readonly EventTriggeredLoaderHandling _eventTriggeredLoaderHandling;

    public InfrastructureLoaders(ICombinedDiagnosisDeviceLoader combinedDiagnosisDeviceLoader,
        IVehicleDataLoader vehicleDataLoader,
        IWorkshopDataLoader workshopDataLoader, IAuthenticatedUserInfoLoader authenticatedUserInfoLoader,
        IPlatformInformationLoader platformInformationLoader,
        IReleaseInformationLoader releaseInformationLoader, IIncidentDataLoader incidentDataLoader)
    {
        CombinedDiagnosisDeviceLoader = combinedDiagnosisDeviceLoader;
        VehicleDataLoader = vehicleDataLoader;
        WorkshopDataLoader = workshopDataLoader;
        AuthenticatedUserInfoLoader = authenticatedUserInfoLoader;
        PlatformInformationLoader = platformInformationLoader;
        ReleaseInformationLoader = releaseInformationLoader;
        IncidentDataLoader = incidentDataLoader;
        // Left empty, so LoadDeviceInformationCommandHandler, which iterates this group, finds no
        // loader to start.
        ProgramStartLoaders = new List<IDeviceInformationLoader>();

        // Started in this order after authentication. The platform and release information loaders
        // are in neither list: the first read of their data starts them.
        OnAuthenticatedLoaders = new List<IDeviceInformationLoader>
            { WorkshopDataLoader, AuthenticatedUserInfoLoader, CombinedDiagnosisDeviceLoader, VehicleDataLoader, IncidentDataLoader };

        // Built last, after both lists are filled, because it registers for the authentication
        // message in its own constructor and reads OnAuthenticatedLoaders when that message
        // arrives.
        _eventTriggeredLoaderHandling = new EventTriggeredLoaderHandling(this);
    }

    public IAuthenticatedUserInfoLoader AuthenticatedUserInfoLoader { get; }
    public ICombinedDiagnosisDeviceLoader CombinedDiagnosisDeviceLoader { get; }

    public IEnumerable<IDeviceInformationLoader> OnAuthenticatedLoaders { get; }

    public IPlatformInformationLoader PlatformInformationLoader { get; }

    public IEnumerable<IDeviceInformationLoader> ProgramStartLoaders { get; }

    public IReleaseInformationLoader ReleaseInformationLoader { get; }

    public IVehicleDataLoader VehicleDataLoader { get; }

    public IWorkshopDataLoader WorkshopDataLoader { get; }

    public IIncidentDataLoader IncidentDataLoader { get; }

    public void Dispose()
    {
        // Unregisters the authentication handler, so later authentication messages no longer start
        // the loaders.
        _eventTriggeredLoaderHandling.Dispose();
    }
}
