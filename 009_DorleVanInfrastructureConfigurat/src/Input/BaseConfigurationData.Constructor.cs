/*
 * Adds a public parameterless constructor to the partial configuration class.
 */
namespace DorleVan.Infrastructure.Configuration.Input
{
    public partial class BaseConfigurationData : ConfigurationData
    {
        /// <summary>
        /// Body is empty; it just chains to the base parameterless constructor.
        /// </summary>
        public BaseConfigurationData() : base()
        {
        }
    }
}
