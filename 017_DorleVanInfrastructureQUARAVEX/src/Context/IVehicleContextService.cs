/*
 * Contract for asynchronously fetching vehicle context from QUARAVEX as a VehicleDto.
 */
using System.Threading.Tasks;
using DorleVan.Infrastructure.QUARAVEX.DataTransferObjects;

namespace DorleVan.Infrastructure.QUARAVEX.Context
{
    public interface IVehicleContextService
    {
        Task<VehicleDto> GetDataFromQuaravex();
    }
}
