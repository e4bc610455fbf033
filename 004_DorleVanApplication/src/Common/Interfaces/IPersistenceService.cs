/*
 * Stores and reads back one ticket data object asynchronously, and Get may return null.
 */
namespace DorleVan.Application.Common.Interfaces;

using Domain.Contexts.TicketData;

public interface IPersistenceService
{
    Task Set(ITicketData ticket);

    Task<ITicketData?> Get();
}
