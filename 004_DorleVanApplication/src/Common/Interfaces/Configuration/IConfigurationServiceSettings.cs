/*
 * Exposes four configuration file paths: a default and a soft-recovery file, each with a separate
 * China variant.
 */
namespace DorleVan.Application.Common.Interfaces.Configuration
{
    public interface IConfigurationServiceSettings
    {
        string DefaultConfigurationFilePath { get; }

        string DefaultConfigurationForChinaFilePath { get; }

        string SoftRecoveryConfigurationFilePath { get; }

        string SoftRecoveryConfigurationForChinaFilePath { get; }
    }
}
