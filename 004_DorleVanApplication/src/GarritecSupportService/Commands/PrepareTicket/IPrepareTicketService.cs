/*
 * Asynchronously prepares a ticket and reports a TransferResult; the cancellation token lets
 * callers abort preparation.
 */
using DorleVan.Application.Navigation.NavigationPageViewModels.Transfer;
using DorleVan.Domain.Contexts.TicketData;

namespace DorleVan.Application.GarritecSupportService.Commands.PrepareTicket;

public interface IPrepareTicketService
{
    Task<TransferResult> PrepareTicket(ITicketData ticket, CancellationToken cancellationToken);
}
