/*
 * Checks that the ticket's contact person language is set. The returned result holds no message
 * when a language is present and one hint message when it is null.
 */
using DorleVan.Application.Navigation.NavigationPageViewModels.LanguageSelection;
using DorleVan.Application.Properties;
using DorleVan.Domain.Contexts.TicketData;

namespace DorleVan.Application.Navigation.Common.Validation.Validators
{
    public class LanguageSelectionPageValidator : PageViewModelValidator<LanguageSelectionPageViewModelValidationResultWithInputs>
    {
        public LanguageSelectionPageValidator(IPageViewModelValidationResultErrorHolder pageViewModelValidationResultErrorHolder) : base(pageViewModelValidationResultErrorHolder)
        {
        }

        protected override LanguageSelectionPageViewModelValidationResultWithInputs RunValidation(ITicketData ticket)
        {
            var validationResult = new LanguageSelectionPageViewModelValidationResultWithInputs();

            // Only null is rejected. The value itself is not compared against any list of offered
            // languages.
            if (ticket.XsfContactPersonLanguage == null)
            {
                validationResult.AddMessage(Resources.ValidationErrorNoLanguageSetHintLabel);
            }

            return validationResult;
        }
    }
}
