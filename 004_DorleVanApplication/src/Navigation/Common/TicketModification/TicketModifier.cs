/*
 * Base for objects that change a ticket. NoModification is one shared instance that leaves tickets
 * unchanged.
 */
using DorleVan.Domain.Contexts.TicketData;
using DorleVan.Domain.Contexts.TicketData.Setters;

namespace DorleVan.Application.Navigation.Common.TicketModification;

public abstract class TicketModifier : ITicketModifier
{
    public static NoTicketModification NoModification { get; } = new();

    public abstract void ModifyTicket(ITicketData ticket);
}
