/*
 * MediatR handler that logs the user out through the logout service, unless the request asks for
 * the automatic-logout check and the wizard settings say not to log out after submit.
 */
using MediatR;
using DorleVan.Application.WizardSettings;
using System.Threading;
using System.Threading.Tasks;

namespace DorleVan.Application.Authentication.Commands.Logout
{
    public class LogoutCommandHandler : IRequestHandler<LogoutCommand>
    {
        private readonly ILogoutService _logoutService;
        private readonly IWizardSettings _wizardSettings;

        public LogoutCommandHandler(ILogoutService logoutService, IWizardSettings wizardSettings)
        {
            _logoutService = logoutService;
            _wizardSettings = wizardSettings;
        }

        public async Task<Unit> Handle(LogoutCommand request, CancellationToken cancellationToken)
        {
            // Skip logout when CheckForAutomaticLogoutFlag is true and the LogoutAutomaticallyAfterSubmit wasn't set
            if (!request.CheckForAutomaticLogoutFlag || (request.CheckForAutomaticLogoutFlag && _wizardSettings.LogoutAutomaticallyAfterSubmit))
            {
                await _logoutService.Logout();
            }

            // Returns Unit.Value whether or not the logout ran, so a caller cannot tell a skipped
            // logout from a completed one.
            return Unit.Value;
        }
    }
}
