/*
 * Converts a ticket between its domain form and the serializable DTO, in both directions.
 */
using DorleVan.Domain.Contexts.TicketData;
using DorleVan.Infrastructure.Persistence.DataTransferObjects;

namespace DorleVan.Infrastructure.Persistence.Mapping
{
    public interface ITicketDtoMapper
    {
        TicketDataDto FromDomain(ITicketData ticketData);

        ITicketData FromDto(TicketDataDto ticketDto);
    }
}
