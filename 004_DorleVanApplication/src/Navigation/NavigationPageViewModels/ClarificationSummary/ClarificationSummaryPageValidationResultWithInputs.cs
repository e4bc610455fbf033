/*
 * Validation result for the clarification summary page; it passes the page's inputs model straight
 * to the base constructor and adds nothing else.
 */
using DorleVan.Application.Navigation.Common.Validation;
using DorleVan.Application.Navigation.NavigationPageViewModels.Login;

namespace DorleVan.Application.Navigation.NavigationPageViewModels.ClarificationSummary
{
    public class ClarificationSummaryPageValidationResultWithInputs : PageViewModelValidationResultWithInputs
    {
        #region Constructors

        public ClarificationSummaryPageValidationResultWithInputs(PageInputsViewModel inputsViewModel) : base(inputsViewModel)
        {
        }

        #endregion
    }
}
