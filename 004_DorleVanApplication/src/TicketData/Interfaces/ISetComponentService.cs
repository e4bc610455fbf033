/*
 * Sets a ticket's component asynchronously from the configuration, using a main component id and a
 * component id.
 */
using System.Threading.Tasks;
using DorleVan.Domain.Contexts.Configuration.Component;
using DorleVan.Domain.Contexts.TicketData;

namespace DorleVan.Application.TicketData.Interfaces
{
    public interface ISetComponentService
    {
        Task SetComponent(ConfigurationEntity configuration, ITicketData ticket, MainComponentId mainComponentId, ComponentId componentId);
    }
}
