/*
 * Carries the newly selected main component id to subscribers; the id is set once at construction
 * and is read-only.
 */
using DorleVan.Domain.Contexts.TicketData;

namespace DorleVan.Application.Common.Messaging
{
    public class MainComponentUpdatedMessage
    {
        public MainComponentUpdatedMessage(MainComponentId selectedMainComponentId)
        {
            SelectedMainComponentId = selectedMainComponentId;
        }

        public MainComponentId SelectedMainComponentId { get; }
    }
}
