/*
 * Shows a problem description with a validation result fixed at construction. It navigates forward
 * or backward without changing the ticket, and it has no input handling beyond these two commands.
 */
using System.Threading.Tasks;
using DorleVan.Application.Common.Commanding;
using DorleVan.Application.Navigation.Common;
using DorleVan.Application.Navigation.Common.TicketModification;

namespace DorleVan.Application.Navigation.NavigationPageViewModels.ClarificationSummary
{
    public class ClarificationSummaryPageViewModel : PageViewModel
    {
        #region Properties

        public AsyncCommand NextPageCommand { get; }
        public AsyncCommand PreviousPageCommand { get; }
        public ProblemDescriptionViewModel ProblemDescription { get; }
        /// <summary>
        /// The property is get-only, so the page keeps the result it was built with.
        /// </summary>
        public ClarificationSummaryPageValidationResultWithInputs ValidationResult { get; }

        #endregion

        #region Constructors

        public ClarificationSummaryPageViewModel(ProblemDescriptionViewModel problemDescription, ClarificationSummaryPageValidationResultWithInputs validationResult)
        {
            ProblemDescription = problemDescription;
            ValidationResult = validationResult;

            // Forward navigation is disabled while NavigateForwardClicked is true; backward
            // navigation has no such condition.
            NextPageCommand = new AsyncCommand(OnNextPage, () => !NavigateForwardClicked);
            PreviousPageCommand = new AsyncCommand(OnPreviousPage);
        }

        #endregion

        #region Methods

        private async Task OnNextPage()
        {
            // The current ticket holds no additional problem description, so the text stays on
            // this page.
            await NavigateForward(TicketModifier.NoModification);
        }

        private async Task OnPreviousPage()
        {
            await NavigateBackward(TicketModifier.NoModification);
        }

        #endregion
    }
}
