/*
 * Synchronous, void counterpart of the awaitable SetWorkshop in ITicketSetterService.
 */
namespace DorleVan.Domain.Contexts.TicketData.Setters;

public interface ITicketWorkshopSetter
{
    void SetWorkshop(Workshop workshop);
}
