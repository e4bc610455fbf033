/*
 * Base type for objects that change wizard settings based on configuration. NoModification is one
 * shared no-op instance, so callers that need no change can reuse it.
 */
using DorleVan.Application.WizardSettings;
using DorleVan.Domain.Contexts.Configuration.Component;

namespace DorleVan.Application.Navigation.Common.WizardModification
{
    public abstract class WizardSettingsModifier
    {
        public static NoWizardSettingsModification NoModification { get; } = new NoWizardSettingsModification();

        public abstract void ModifyWizard(IWizardSettingsSetter wizardSettingsSetter,
                                          ConfigurationEntity   configuration);
    }
}
