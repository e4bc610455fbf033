/*
 * Carries the newly selected component id to subscribers; the id is set once at construction and
 * is read-only.
 */
using DorleVan.Domain.Contexts.TicketData;

namespace DorleVan.Application.Common.Messaging
{
    public class ComponentUpdatedMessage
    {
        public ComponentUpdatedMessage(ComponentId selectedComponentId)
        {
            SelectedComponentId = selectedComponentId;
        }

        public ComponentId SelectedComponentId { get; }
    }
}
