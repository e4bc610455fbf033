namespace DorleVan.Infrastructure.Configuration
{
    using DorleVan.Application.Common.Interfaces.Configuration;
    using DorleVan.Application.ServiceConfiguration;

    /// <summary>
    /// Holds the configuration of the configuration service, which is used to deserialize the root configuration file.
    /// </summary>
    /// <seealso cref="DorleVan.Application.Common.Interfaces.Configuration.IConfigurationServiceSettings" />
    public class ConfigurationServiceSettings : IConfigurationServiceSettings, IGarritecSupportServiceConfigurationReaderSettings
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ConfigurationServiceSettings"/> class.
        /// </summary>
        /// <param name="defaultConfigurationFilePath">The full file path+name of the default configuration (can be null or whitespace).</param>
        /// <param name="defaultConfigurationForChinaFilePath">The full file path+name of the default configuration for china (can be null or whitespace).</param>
        /// <param name="softRecoveryConfigurationFilePath">The full file path+name of the soft recovery configuration (can be null or whitespace).</param>
        /// <param name="softRecoveryConfigurationForChinaFilePath">The full file path+name of the soft recovery configuration for china (can be null or whitespace).</param>
        public ConfigurationServiceSettings(
            string defaultConfigurationFilePath,
            string defaultConfigurationForChinaFilePath,
            string softRecoveryConfigurationFilePath,
            string softRecoveryConfigurationForChinaFilePath
        )
        {
            // Stored exactly as given, so a null or whitespace path stays that way and is never
            // checked or normalised here. Callers must decide what an empty path means before
            // reading from it.
            this.DefaultConfigurationFilePath = defaultConfigurationFilePath;
            // The regional variant is a separate path rather than one derived from the default.
            // Both can be set independently, and either can be empty while the other is not.
            this.DefaultConfigurationForChinaFilePath = defaultConfigurationForChinaFilePath;
            // Soft recovery paths follow the same rules as the defaults: no validation, no
            // fallback, and no check that the file exists.
            this.SoftRecoveryConfigurationFilePath = softRecoveryConfigurationFilePath;
            // With all four values assigned once and exposed through getters only, an instance
            // cannot change after construction.
            this.SoftRecoveryConfigurationForChinaFilePath = softRecoveryConfigurationForChinaFilePath;
        }

        /// <summary>
        /// Gets the full file path+name of the default configuration.
        /// </summary>
        public string DefaultConfigurationFilePath { get; }

        /// <summary>
        /// Gets the full file path+name of the default configuration for china.
        /// </summary>
        public string DefaultConfigurationForChinaFilePath { get; }

        /// <summary>
        /// Gets the full file path+name of the soft recovery configuration.
        /// </summary>
        public string SoftRecoveryConfigurationFilePath { get; }

        /// <summary>
        /// Gets the full file path+name of the soft recovery configuration for china.
        /// </summary>
        public string SoftRecoveryConfigurationForChinaFilePath { get; }

        string IGarritecSupportServiceConfigurationReaderSettings.DefaultGarritecSupportServiceConfigurationFilePath => DefaultConfigurationFilePath;

        string IGarritecSupportServiceConfigurationReaderSettings.SoftRecoveryGarritecSupportServiceConfigurationFilePath => SoftRecoveryConfigurationFilePath;
    }
}
