/*
 * Contract for converting an IncidentDataDto received from QUARAVEX into a domain Incident.
 */
using DorleVan.Domain.Contexts.TicketData;
using DorleVan.Infrastructure.QUARAVEX.DataTransferObjects;

namespace DorleVan.Infrastructure.QUARAVEX.Mappings
{
    public interface IIncidentDataMapper
    {
        Incident FromDto(IncidentDataDto dto);
    }
}
