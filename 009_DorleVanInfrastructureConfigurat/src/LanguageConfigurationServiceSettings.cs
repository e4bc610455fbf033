namespace DorleVan.Infrastructure.Configuration
{
    using DorleVan.Application.Common.Interfaces.Configuration;

    /// <summary>
    /// Holds the configuration of the LanguageConfiguration Service.
    /// </summary>
    /// <seealso cref="ILanguageConfigurationServiceSettings" />
    public class LanguageConfigurationServiceSettings : ILanguageConfigurationServiceSettings
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="LanguageConfigurationServiceSettings"/> class.
        /// </summary>
        /// <param name="configFilePath">The config file path.</param>
        public LanguageConfigurationServiceSettings(string configFilePath)
        {
            // The path is kept as given and checked only when the file is read.
            this.ConfigFilePath = configFilePath;
        }

        /// <summary>
        /// Gets the configuration file path (full path+filename).
        /// </summary>
        public string ConfigFilePath { get; }
    }
}
