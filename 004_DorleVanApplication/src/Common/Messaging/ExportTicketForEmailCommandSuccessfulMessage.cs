namespace DorleVan.Application.Common.Messaging;

/// <summary>
/// Sent when the ticket has been exported as text for sending by e-mail.
/// </summary>
public class ExportTicketForEmailCommandSuccessfulMessage
{
}
