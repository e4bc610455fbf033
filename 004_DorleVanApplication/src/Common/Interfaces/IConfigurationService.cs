/*
 * Synchronously returns a list of MainComponent entities from configuration.
 */
using DorleVan.Domain.Contexts.TicketData;

namespace DorleVan.Application.Common.Interfaces;
public interface IConfigurationService
{
    List<MainComponent> Get();
}
