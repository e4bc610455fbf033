/*
 * Mail settings for the ticket text export: the recipient and a suggested file name.
 */
namespace DorleVan.Application.RTS.Interfaces
{
    public interface ITicketDataAsMailSettings
    {
        string Recipient { get; }

        string FileNameSuggestion { get; }
    }
}
