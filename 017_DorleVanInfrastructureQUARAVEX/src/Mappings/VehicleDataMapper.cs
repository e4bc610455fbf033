/*
 * Reduces a vehicle DTO to its identifier and control unit name, preferring Vin over Fin and the
 * nested ecu data over the flat field.
 */
using DorleVan.Domain.Contexts.TicketData;
using DorleVan.Infrastructure.QUARAVEX.DataTransferObjects;

namespace DorleVan.Infrastructure.QUARAVEX.Mappings;

public class VehicleDataMapper : IVehicleDataMapper
{
    public VehicleContext FromDto(VehicleDto dto)
    {
        var vin = dto.Vin ?? dto.Fin;
        var ecu = dto.ControlUnitData?.EcuDiogenesName ?? dto.EcuDiogenesName;

        return new VehicleContext(vin, ecu);
    }
}
