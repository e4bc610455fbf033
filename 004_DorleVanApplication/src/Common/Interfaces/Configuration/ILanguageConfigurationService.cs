/*
 * Loads the language configuration asynchronously; callers await Get to receive the
 * LanguageConfiguration.
 */
using System.Threading.Tasks;
using DorleVan.Domain.Contexts.Configuration.Language;

namespace DorleVan.Application.Common.Interfaces.Configuration
{
    public interface ILanguageConfigurationService
    {
        Task<LanguageConfiguration> Get();
    }
}
