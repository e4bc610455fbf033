/*
 * Builds a language label made of the native name followed by the display name in parentheses.
 * Null, empty or unrecognised codes are logged and give an empty string, so callers always get a
 * string.
 */
using Common.Logging;
using DorleVan.Domain.Contexts.Configuration.Language;
using System;
using System.Globalization;
using System.Reflection;

namespace DorleVan.Infrastructure.Configuration.Mappings
{
    public class CultureInfoToDisplayNameMapper : ICultureInfoToDisplayNameMapper
    {
        private static readonly ILog Logger = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public string GetTranslatedLanguageLabel(TwoLetterIsoLanguageName twoLetterIsoLanguageName)
        {
            if (string.IsNullOrEmpty(twoLetterIsoLanguageName.IsoName))
            {
                Logger.Error("Could not get a nice display value as the given language code was null or empty! Will return an empty string.");
                return string.Empty;
            }
            try
            {
                // CultureNotFoundException derives from ArgumentException, so unknown culture
                // codes are handled by the catch below.
                var cultureInfo = new CultureInfo(twoLetterIsoLanguageName.IsoName);
                // A code such as "de" gives the native language name, then the display name in
                // brackets.
                return $"{cultureInfo.NativeName} ({cultureInfo.DisplayName})";
            }
            catch (ArgumentException e)
            {
                Logger.Error("Could not get a nice display value as the given language code seems to be unknown to Microsoft! Will return an empty string.", e);
                return string.Empty;
            }
        }
    }
}
