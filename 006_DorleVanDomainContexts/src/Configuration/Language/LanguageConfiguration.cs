/*
 * Holds the list of supported languages exactly as given; the list is neither copied nor checked.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace DorleVan.Domain.Contexts.Configuration.Language
{
    [ExcludeFromCodeCoverage]
    public class LanguageConfiguration
    {
        public List<SupportLanguage> Data { get; }

        public LanguageConfiguration(List<SupportLanguage> data) => Data = data;
    }
}
