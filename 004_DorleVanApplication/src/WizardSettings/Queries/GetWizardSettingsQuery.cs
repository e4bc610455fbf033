/*
 * A request with no data that asks for the current wizard settings.
 */
using MediatR;

namespace DorleVan.Application.WizardSettings.Queries;

public class GetWizardSettingsQuery : IRequest<IWizardSettings>
{
}
