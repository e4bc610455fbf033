using DorleVan.Domain.Contexts.Configuration.Language;

namespace DorleVan.Infrastructure.Configuration.Mappings
{
    public interface ICultureInfoToDisplayNameMapper
    {
        /// <summary>
        /// Gives a label such as "Deutsch (German)", or an empty string for an unknown code.
        /// </summary>
        string GetTranslatedLanguageLabel(TwoLetterIsoLanguageName twoLetterIsoLanguageName);
    }
}
