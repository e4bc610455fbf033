/*
 * Supplies one configured text, produced on demand whenever Resolve is called.
 */
namespace DorleVan.Domain.Contexts.Configuration.Language
{
    public interface IConfigurationTranslationResolver
    {
        string Resolve();
    }
}
