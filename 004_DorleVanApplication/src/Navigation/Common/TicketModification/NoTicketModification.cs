/*
 * A ticket modifier whose ModifyTicket leaves the given ticket unchanged.
 */
using DorleVan.Domain.Contexts.TicketData;

namespace DorleVan.Application.Navigation.Common.TicketModification
{
    public class NoTicketModification : TicketModifier
    {
        public override void ModifyTicket(ITicketData ticket)
        {
        }
    }
}
