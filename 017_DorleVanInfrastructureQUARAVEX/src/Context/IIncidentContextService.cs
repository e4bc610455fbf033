/*
 * Contract for asynchronously fetching incident data from QUARAVEX as an IncidentDataDto.
 */
using System.Threading.Tasks;
using DorleVan.Infrastructure.QUARAVEX.DataTransferObjects;

namespace DorleVan.Infrastructure.QUARAVEX.Context
{
    public interface IIncidentContextService
    {
        Task<IncidentDataDto> GetDataFromQuaravex();
    }
}
