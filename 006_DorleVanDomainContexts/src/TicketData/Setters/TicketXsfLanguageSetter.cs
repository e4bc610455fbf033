/*
 * Sets the language for the contact person, but only when that language appears in the language
 * configuration.
 */
using System;
using System.Linq;
using DorleVan.Domain.Contexts.Configuration.Language;

namespace DorleVan.Domain.Contexts.TicketData.Setters
{
    internal class TicketXsfLanguageSetter : ITicketXsfLanguageSetter
    {
        private readonly LanguageConfiguration _languageConfiguration;
        private readonly ITicketDataWriter _ticket;

        internal TicketXsfLanguageSetter(ITicketDataWriter ticket, LanguageConfiguration languageConfiguration)
        {
            _ticket = ticket;

            _languageConfiguration = languageConfiguration;
        }

        public void SetXsfContactPersonLanguage(TwoLetterIsoLanguageName language)
        {
            // Compares two-letter ISO names case-insensitively under the current culture, so "de"
            // matches "DE". An unconfigured language is ignored without an error, and the ticket
            // keeps its previous language.
            if (_languageConfiguration.Data.Select(lang => lang.TwoLetterIsoLanguageName.IsoName).Any(configuredLanguage => configuredLanguage.Equals(language.IsoName, StringComparison.CurrentCultureIgnoreCase)))
            {
                _ticket.SetXsfLanguage(language);
            }
        }
    }
}
