/*
 * Checks whether a ticket has a category chosen. The result starts empty and gets one hint message
 * when the current category id is null.
 */
using DorleVan.Application.Navigation.NavigationPageViewModels.CategorySelection;
using DorleVan.Application.Properties;
using DorleVan.Domain.Contexts.TicketData;

namespace DorleVan.Application.Navigation.Common.Validation.Validators
{
    public class CategorySelectionPageValidator : PageViewModelValidator<CategorySelectionPageValidationResult>
    {
        public CategorySelectionPageValidator(IPageViewModelValidationResultErrorHolder pageViewModelValidationResultErrorHolder) : base(pageViewModelValidationResultErrorHolder)
        {
        }

        protected override CategorySelectionPageValidationResult RunValidation(ITicketData ticket)
        {
            var validationResult = new CategorySelectionPageValidationResult();

            // Only null counts as missing. Any non-null id passes, whether or not the
            // configuration knows it.
            if (ticket.GetCurrentCategoryId() == null)
            {
                validationResult.AddMessage(Resources.ValidationErrorNoCategorySetHintLabel);
            }

            return validationResult;
        }
    }
}
