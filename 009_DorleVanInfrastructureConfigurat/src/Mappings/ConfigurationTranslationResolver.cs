/*
 * Keeps a resource key and looks it up on every Resolve call. The text therefore follows the UI
 * culture in effect at that moment, and a missing or non-string resource gives placeholder text.
 */
using DorleVan.Domain.Contexts.Configuration.Language;
using DorleVan.Infrastructure.Configuration.Properties;

namespace DorleVan.Infrastructure.Configuration.Mappings
{
    public class ConfigurationTranslationResolver : IConfigurationTranslationResolver
    {

        private readonly string _key;

        public ConfigurationTranslationResolver(string key)
        {
            _key = key;
        }


        public string Resolve()
        {
            return Resources.ResourceManager.GetObject(_key) as string ?? "!Translation resource missing!";
        }


    }
}
