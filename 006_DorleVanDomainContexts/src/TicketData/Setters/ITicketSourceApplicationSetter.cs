/*
 * Synchronous, void counterpart of the awaitable SetSourceApplication in ITicketSetterService.
 */
namespace DorleVan.Domain.Contexts.TicketData.Setters;

public interface ITicketSourceApplicationSetter
{
    void SetSourceApplication(SourceApplication sourceApplication);
}
