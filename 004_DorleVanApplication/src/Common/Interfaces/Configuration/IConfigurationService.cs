using DorleVan.Domain.Contexts.Configuration.Component;

namespace DorleVan.Application.Common.Interfaces.Configuration
{
    public interface IConfigurationService
    {
       /// <summary>
       /// Returns the loaded component configuration.
       /// </summary>
       ConfigurationEntity Get();
    }
}
