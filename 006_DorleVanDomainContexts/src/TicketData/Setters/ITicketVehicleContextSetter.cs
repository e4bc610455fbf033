/*
 * Synchronous, void counterpart of the awaitable SetVehicleContext in ITicketSetterService.
 */
namespace DorleVan.Domain.Contexts.TicketData.Setters;

public interface ITicketVehicleContextSetter
{
    void SetVehicleContext(VehicleContext vehicleContext);
}
