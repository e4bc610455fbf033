/*
 * Holds the single file path setting for language configuration.
 */
namespace DorleVan.Application.Common.Interfaces.Configuration
{
    public interface ILanguageConfigurationServiceSettings
    {
        string ConfigFilePath { get; }
    }
}
