using DorleVan.Domain.Contexts.TicketData.Users;

namespace DorleVan.Application.Common.Messaging;

/// <summary>
/// Sent once the signed-in user is stored on the ticket; tells whether it was a first sign-in or a
/// re-authentication.
/// </summary>
public class OnAuthenticatedMessage
{
    public OnAuthenticatedMessage(AuthenticationType authenticationType, AuthenticatedUser authenticatedUser)
    {
        AuthenticationType = authenticationType;
        AuthenticatedUser = authenticatedUser;
    }

    public AuthenticatedUser AuthenticatedUser { get; }

    public AuthenticationType AuthenticationType { get; }
}
