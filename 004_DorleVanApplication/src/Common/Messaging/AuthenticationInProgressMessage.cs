namespace DorleVan.Application.Common.Messaging;

/// <summary>
/// Sent while the sign-in runs in the browser; carries no data.
/// </summary>
public class AuthenticationInProgressMessage
{
}
