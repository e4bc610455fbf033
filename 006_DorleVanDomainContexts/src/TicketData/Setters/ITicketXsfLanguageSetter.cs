/*
 * Sets the XSF contact person's language on a ticket as a two-letter code.
 */
using DorleVan.Domain.Contexts.Configuration.Language;

namespace DorleVan.Domain.Contexts.TicketData.Setters
{
	public interface ITicketXsfLanguageSetter
	{
		void SetXsfContactPersonLanguage(TwoLetterIsoLanguageName language);
	}
}
