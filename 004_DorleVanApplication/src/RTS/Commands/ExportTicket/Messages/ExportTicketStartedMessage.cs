/*
 * Empty message sent when an email export gets a save location.
 */
namespace DorleVan.Application.RTS.Commands.ExportTicket.Messages
{
    public class ExportTicketStartedMessage
    {
    }
}
