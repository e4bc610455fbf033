/*
 * Adjusts wizard settings to the chosen category. It looks the category up in the configuration
 * and copies three flags from it into the settings setter. A null category id changes nothing.
 */
using DorleVan.Application.WizardSettings;
using DorleVan.Domain.Contexts.Configuration.Component;
using DorleVan.Domain.Contexts.TicketData;

namespace DorleVan.Application.Navigation.Common.WizardModification.Modifiers
{
    public class CategorySelectionDependentWizardModifier : WizardSettingsModifier
    {
        private readonly CategoryId _categoryId;

        public CategorySelectionDependentWizardModifier(CategoryId categoryId)
        {
            _categoryId = categoryId;
        }

        public override void ModifyWizard(IWizardSettingsSetter wizardSettingsSetter,
                                          ConfigurationEntity   configuration)
        {
            if (_categoryId != null)
            {
                var dorleVanConfiguration = configuration.GetFullQualifiedCategory(_categoryId);

                // If the lookup yields null, all three settings are set to false rather than left
                // unchanged.
                wizardSettingsSetter.SetCreateStatusFileWithXsfId(dorleVanConfiguration?.Category.CreateStatusFile ?? false);
                wizardSettingsSetter.SetSkipClarificationSummary(dorleVanConfiguration?.Category.SkipClarificationSummary ?? false);
                wizardSettingsSetter.SetSkipAttachments(dorleVanConfiguration?.Category.SkipAttachments ?? false);
            }
        }
    }
}
