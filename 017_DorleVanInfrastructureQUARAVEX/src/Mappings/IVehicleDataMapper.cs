/*
 * Contract for converting a VehicleDto received from QUARAVEX into a domain VehicleContext.
 */
using DorleVan.Domain.Contexts.TicketData;
using DorleVan.Infrastructure.QUARAVEX.DataTransferObjects;

namespace DorleVan.Infrastructure.QUARAVEX.Mappings
{
    public interface IVehicleDataMapper
    {
        VehicleContext FromDto(VehicleDto dto);
    }
}
