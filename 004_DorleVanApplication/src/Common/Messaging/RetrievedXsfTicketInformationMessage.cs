namespace DorleVan.Application.Common.Messaging;

/// <summary>
/// Sent when the XSF ticket information (the ticket id for the status file) has been retrieved.
/// </summary>
public class RetrievedXsfTicketInformationMessage
{
}
