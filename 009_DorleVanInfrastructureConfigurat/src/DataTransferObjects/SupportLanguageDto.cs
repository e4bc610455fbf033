/*
 * One supported language: a two-letter ISO 639-1 code such as "en" and its English name. Both are
 * stored as given and exposed read-only.
 */
using System.Diagnostics.CodeAnalysis;

namespace DorleVan.Infrastructure.Configuration.DataTransferObjects
{
    [ExcludeFromCodeCoverage]
    public class SupportLanguageDto
    {
        #region Constructors and Destructors

        public SupportLanguageDto(string twoLetterIsoLanguageName, string englishName)
        {
            TwoLetterIsoLanguageName = twoLetterIsoLanguageName;
            EnglishName = englishName;
        }

        #endregion

        #region Public Properties

        public string EnglishName { get; }
        public string TwoLetterIsoLanguageName { get; }

        #endregion
    }
}
