using DorleVan.Domain.Contexts.Configuration.Component;
using DorleVan.Infrastructure.Configuration.DataTransferObjects;

namespace DorleVan.Infrastructure.Configuration.Mappings
{
    public interface IConfigurationMapper
    {
        /// <summary>
        /// Maps the configuration tree to the entity, keeping the parts for the current platform.
        /// </summary>
        ConfigurationEntity DtoToEntity(ConfigurationDto dto);
    }
}
