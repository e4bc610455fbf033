/*
 * Returns the component configuration entity from one synchronous Get call.
 */
using DorleVan.Domain.Contexts.Configuration.Component;

namespace DorleVan.Application.Common.Interfaces.Configuration
{
    public interface IConfigurationEntityService
    {
       ConfigurationEntity Get();
    }
}
