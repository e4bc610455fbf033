using MediatR;

namespace DorleVan.Application.Authentication.Commands.Logout
{
    /// <summary>
    /// Signs the user out. With CheckForAutomaticLogoutFlag set, the handler signs out only when
    /// the automatic logout after submit is switched on.
    /// </summary>
    public class LogoutCommand : IRequest
    {
        public LogoutCommand(bool checkForAutomaticLogoutFlag)
        {
            CheckForAutomaticLogoutFlag = checkForAutomaticLogoutFlag;
        }

        public bool CheckForAutomaticLogoutFlag { get; }
    }
}
