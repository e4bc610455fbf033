/*
 * Turns a delegate into a ticket updater: UpdateTicket passes the ticket setter service given at
 * construction, together with the freshly loaded data, to that delegate and awaits it. Exceptions
 * from the delegate reach the caller unchanged.
 */
using DorleVan.Domain.Contexts.TicketData.Setters;

namespace DorleVan.Application.DiagnosisDeviceInformation.Commands.LoadDeviceInformation.Loaders.Base;

public class AutomaticTicketUpdaterAfterLoading<T> : IAutomaticTicketUpdaterAfterLoading<T>
{
    private readonly ITicketSetterService _ticketSetterService;
    private readonly Func<ITicketSetterService, T, Task> _updateAction;

    public AutomaticTicketUpdaterAfterLoading(ITicketSetterService ticketSetterService,
        Func<ITicketSetterService, T, Task> updateAction)
    {
        _ticketSetterService = ticketSetterService;
        _updateAction = updateAction;
    }

    public async Task UpdateTicket(T loadedData)
    {
        await _updateAction(_ticketSetterService, loadedData);
    }
}
