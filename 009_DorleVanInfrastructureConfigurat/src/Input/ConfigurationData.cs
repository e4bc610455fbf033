/*
 * Abstract source of a configuration tree. Subclasses build and return it from
 * GetConfigurationDto.
 */
using DorleVan.Infrastructure.Configuration.DataTransferObjects;

namespace DorleVan.Infrastructure.Configuration.Input
{
    public abstract class ConfigurationData
    {
        #region Public Methods

        public abstract ConfigurationDto GetConfigurationDto();

        #endregion
    }
}
