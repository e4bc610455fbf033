/*
 * Provides the current vehicle context by fetching a vehicle DTO and mapping it to an identifier
 * and a control unit name.
 */
using DorleVan.Application.DiagnosisDeviceInformation.Interfaces;

using VehicleContext = DorleVan.Domain.Contexts.TicketData.VehicleContext;

namespace DorleVan.Infrastructure.QUARAVEX;

public class VehicleDataService : IVehicleDataService
{
    private readonly Mappings.IVehicleDataMapper _mapper;
    private readonly Context.IVehicleContextService _service;

    public VehicleDataService(Mappings.IVehicleDataMapper mapper, Context.IVehicleContextService service)
    {
        _mapper = mapper;
        _service = service;
    }

    /// <summary>
    /// Returns null only when the context service has no DTO. An empty DTO is still mapped, passing
    /// on a null identifier and a null control unit name.
    /// </summary>
    public async Task<VehicleContext?> GetCurrentVehicleData()
    {
        DataTransferObjects.VehicleDto? bo = await _service.GetDataFromQuaravex();
        if (bo is not null)
        {
            return _mapper.FromDto(bo);
        }
        return null;
    }
}
