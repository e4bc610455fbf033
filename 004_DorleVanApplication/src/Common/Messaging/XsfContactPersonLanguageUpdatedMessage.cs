/*
 * Carries the contact person's new two-letter language to subscribers; the value is set once at
 * construction and is read-only.
 */
using DorleVan.Domain.Contexts.Configuration.Language;

namespace DorleVan.Application.Common.Messaging
{
    public class XsfContactPersonLanguageUpdatedMessage
    {
        public XsfContactPersonLanguageUpdatedMessage(TwoLetterIsoLanguageName newLanguage)
        {
            NewLanguage = newLanguage;
        }

        public TwoLetterIsoLanguageName NewLanguage { get; }
    }
}
