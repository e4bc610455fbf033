/*
 * A wizard settings modifier whose ModifyWizard does nothing. It can be used wherever a modifier
 * is required but no change is wanted.
 */
using DorleVan.Application.WizardSettings;
using DorleVan.Domain.Contexts.Configuration.Component;

namespace DorleVan.Application.Navigation.Common.WizardModification
{
    public class NoWizardSettingsModification : WizardSettingsModifier
    {
        public override void ModifyWizard(IWizardSettingsSetter wizardSettingsSetter,
                                          ConfigurationEntity   configuration)
        {
            //Do nothing at all!
        }
    }
}
