/*
 * Creates ticket updaters that all share the one ticket setter service injected here, so a loader
 * supplies only its own update delegate, as WorkshopDataLoader does with SetWorkshopToTicket.
 */
using DorleVan.Domain.Contexts.TicketData.Setters;

namespace DorleVan.Application.DiagnosisDeviceInformation.Commands.LoadDeviceInformation.Loaders.Base;

public class AutomaticTicketUpdaterForLoaderFactory : IAutomaticTicketUpdaterForLoaderFactory
{
    private readonly ITicketSetterService _ticketSetterService;

    public AutomaticTicketUpdaterForLoaderFactory(ITicketSetterService ticketSetterService)
    {
        _ticketSetterService = ticketSetterService;
    }

    public IAutomaticTicketUpdaterAfterLoading<T> CreateTicketUpdater<T>(
        Func<ITicketSetterService, T, Task> update) => new AutomaticTicketUpdaterAfterLoading<T>(_ticketSetterService, update);
}
