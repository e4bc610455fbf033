/*
 * Holds the mail recipient and the suggested file name for ticket data. Both are set once in the
 * constructor, stored without checks and read-only afterward.
 */
namespace DorleVan.Infrastructure.RTS.Settings
{
    public class TicketDataAsMailSettings : DorleVan.Application.RTS.Interfaces.ITicketDataAsMailSettings
    {
        public TicketDataAsMailSettings(string recipient, string fileNameSuggestion)
        {
            Recipient = recipient;
            FileNameSuggestion = fileNameSuggestion;
        }

        public string Recipient { get; }
        public string FileNameSuggestion { get; }
    }
}
