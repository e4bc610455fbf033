using DorleVan.Application.Navigation.Common.TicketModification;

namespace DorleVan.Application.Navigation.Common;

/// <summary>
/// Relative move to the next or previous page; the ticket modifier is applied before the next page
/// is chosen.
/// </summary>
public class NextPageNavigationEvent : NavigationEvent
{
    public NextPageNavigationEvent(NavigationDirection navigationDirection, TicketModifier ticketModifier)
        : base(navigationDirection)
    {
        TicketModifier = ticketModifier;
    }

    public TicketModifier TicketModifier { get; }
}
