/*
 * Sets the ticket's component id and reports whether it changed.
 */
namespace DorleVan.Domain.Contexts.TicketData.Setters
{
    internal class TicketComponentIdSetter : ITicketComponentIdSetter
    {
        private readonly ITicketDataWriter _ticket;

        internal TicketComponentIdSetter(ITicketDataWriter ticket)
        {
            _ticket = ticket;
        }

        public bool SetComponentId(ComponentId componentId)
        {
            // Returns false without writing when the new id equals the current one.
            if (componentId.Equals(_ticket.ComponentId))
            {
                return false;
            }

            _ticket.SetComponentId(componentId);
            return true;
        }
    }
}
