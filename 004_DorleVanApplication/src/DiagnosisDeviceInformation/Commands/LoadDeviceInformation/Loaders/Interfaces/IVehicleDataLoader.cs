using DorleVan.Application.DiagnosisDeviceInformation.Commands.LoadDeviceInformation.Loaders.Base;
using DorleVan.Domain.Contexts.TicketData;

namespace DorleVan.Application.DiagnosisDeviceInformation.Commands.LoadDeviceInformation.Loaders.Interfaces;

/// <summary>
/// Loads the vehicle currently connected to the device.
/// </summary>
public interface IVehicleDataLoader : IDeviceInformationLoader<VehicleContext>
{
}
