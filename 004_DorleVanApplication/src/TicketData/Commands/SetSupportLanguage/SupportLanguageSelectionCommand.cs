/*
 * Request holding a two-letter ISO language name, set once in the constructor and read by the
 * language selection handler.
 */
using MediatR;
using DorleVan.Domain.Contexts.Configuration.Language;

namespace DorleVan.Application.TicketData.Commands.SetSupportLanguage
{
    public class SupportLanguageSelectionCommand : IRequest
    {
        public SupportLanguageSelectionCommand(TwoLetterIsoLanguageName languageCode)
        {
            LanguageCode = languageCode;
        }

        public TwoLetterIsoLanguageName LanguageCode { get; }
    }
}
