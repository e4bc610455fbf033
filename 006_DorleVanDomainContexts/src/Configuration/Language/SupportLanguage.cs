/*
 * Pairs a two-letter language code with the name shown for it. Note that the constructor takes the
 * code first and the display name second.
 */
using System.Diagnostics.CodeAnalysis;

namespace DorleVan.Domain.Contexts.Configuration.Language
{
    [ExcludeFromCodeCoverage]
    public class SupportLanguage
    {
        public string DisplayName { get; }
        public TwoLetterIsoLanguageName TwoLetterIsoLanguageName { get; }

        public SupportLanguage(TwoLetterIsoLanguageName twoLetterIsoLanguageName, string displayName) => (TwoLetterIsoLanguageName, DisplayName) = (twoLetterIsoLanguageName, displayName);
    }
}
