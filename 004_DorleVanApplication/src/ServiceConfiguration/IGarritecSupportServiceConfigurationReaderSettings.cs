/*
 * Four configuration file paths: a default one and a soft-recovery one, each paired with a
 * China-specific variant.
 */
namespace DorleVan.Application.ServiceConfiguration;

public interface IGarritecSupportServiceConfigurationReaderSettings
{
    string DefaultConfigurationForChinaFilePath { get; }

    string DefaultGarritecSupportServiceConfigurationFilePath { get; }

    string SoftRecoveryGarritecSupportServiceConfigurationFilePath { get; }

    string SoftRecoveryConfigurationForChinaFilePath { get; }
}
