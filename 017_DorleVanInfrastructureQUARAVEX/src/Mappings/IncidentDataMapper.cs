/*
 * Builds a domain Incident from the DTO. A null error code gives null, and null hidden questions
 * become an empty list.
 */
using DorleVan.Domain.Contexts.TicketData;
using DorleVan.Infrastructure.QUARAVEX.DataTransferObjects;

namespace DorleVan.Infrastructure.QUARAVEX.Mappings;

public class IncidentDataMapper : IIncidentDataMapper
{
    public Incident FromDto(IncidentDataDto dto)
    {
        if (dto.ErrorCode is not null)
        {
            return new Incident(dto.ErrorCode, dto.ErrorData, dto.HideQuestions ?? new());
        }
        return null!;
    }
}
