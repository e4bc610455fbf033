/*
 * Request carrying the desired value of the logout-after-submit setting.
 */
using MediatR;

namespace DorleVan.Application.WizardSettings.Commands.LogoutAutomaticallyAfterSubmit;

public class SetLogoutAutomaticallyAfterSubmitFlagCommand : IRequest
{
    public SetLogoutAutomaticallyAfterSubmitFlagCommand(bool logoutAfterSubmit)
    {
        LogoutAfterSubmit = logoutAfterSubmit;
    }

    public bool LogoutAfterSubmit { get; }
}
