using MediatR;
using DorleVan.Application.Common.Messaging;

namespace DorleVan.Application.Authentication.Commands.LoginFromZero
{
    /// <summary>
    /// Starts a sign-in from scratch; the authentication type is passed on to the message sent once
    /// the user is signed in.
    /// </summary>
    public class LoginFromZeroCommand : IRequest
    {
        public LoginFromZeroCommand(AuthenticationType authenticationType)
        {
            AuthenticationType = authenticationType;
        }

        public AuthenticationType AuthenticationType { get; }
    }
}
