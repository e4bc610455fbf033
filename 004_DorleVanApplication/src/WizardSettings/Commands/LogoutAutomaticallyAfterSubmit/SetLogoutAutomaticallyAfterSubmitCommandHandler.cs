/*
 * Copies the requested flag onto the wizard settings setter synchronously, then returns an already
 * completed Unit task.
 */
using MediatR;

namespace DorleVan.Application.WizardSettings.Commands.LogoutAutomaticallyAfterSubmit;

public class SetLogoutAutomaticallyAfterSubmitCommandHandler : IRequestHandler<SetLogoutAutomaticallyAfterSubmitFlagCommand>
{
    private readonly IWizardSettingsSetter _wizardSettingsSetter;

    public SetLogoutAutomaticallyAfterSubmitCommandHandler(IWizardSettingsSetter wizardSettingsSetter)
    {
        _wizardSettingsSetter = wizardSettingsSetter;
    }

    public Task<Unit> Handle(SetLogoutAutomaticallyAfterSubmitFlagCommand request, CancellationToken cancellationToken)
    {
        _wizardSettingsSetter.SetLogoutAutomaticallyAfterSubmit(request.LogoutAfterSubmit);
        return Unit.Task;
    }
}
