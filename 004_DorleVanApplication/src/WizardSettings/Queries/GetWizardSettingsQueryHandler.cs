/*
 * Returns the injected settings object itself, not a snapshot, wrapped in an already completed
 * task.
 */
using MediatR;

namespace DorleVan.Application.WizardSettings.Queries;

public class GetWizardSettingsQueryHandler : IRequestHandler<GetWizardSettingsQuery, IWizardSettings>
{
    private readonly IWizardSettings _wizardSettings;

    public GetWizardSettingsQueryHandler(IWizardSettings wizardSettings)
    {
        _wizardSettings = wizardSettings;
    }

    public Task<IWizardSettings> Handle(GetWizardSettingsQuery request, CancellationToken cancellationToken)
    {
        return Task.FromResult<IWizardSettings>(_wizardSettings);
    }
}
