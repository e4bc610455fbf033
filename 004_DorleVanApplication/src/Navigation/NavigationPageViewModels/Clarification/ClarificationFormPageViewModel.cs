/*
 * Drives a form of clarification questions. The constructor wraps them in an inputs model,
 * subscribes to each question's change event, and applies the starting validation to every
 * question. Each later change sends a validation query through the mediator. Once that query
 * completes, the result is applied to the inputs model and to the question that changed.
 * Navigation in either direction leaves the ticket unchanged, and Dispose removes the change
 * handlers before the base dispose.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using MediatR;
using DorleVan.Application.Common.Commanding;
using DorleVan.Application.Navigation.Common;
using DorleVan.Application.Navigation.Common.TicketModification;
using DorleVan.Application.Validation.Queries.GetValidationResult;
using DorleVan.Domain.Contexts.TicketData.Clarification;

namespace DorleVan.Application.Navigation.NavigationPageViewModels.Clarification
{
    /// <summary>
    /// Clarification page. Each answer change asks the mediator for a validation, and the outcome is
    /// shown on the question that changed.
    /// </summary>
    public class ClarificationFormPageViewModel : PageViewModel
    {
        /// <summary>
        /// The declaring type is resolved by reflection, so log entries name this class.
        /// </summary>
        private static readonly global::Common.Logging.ILog Logger = global::Common.Logging.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        private readonly IMediator _mediator;

        #region Properties

        public ClarificationInputsViewModel Inputs { get; }
        public AsyncCommand NextPageCommand { get; }
        public AsyncCommand PreviousPageCommand { get; }

        #endregion

        #region Constructors

        public ClarificationFormPageViewModel(IEnumerable<ClarificationViewModel> clarifications, IMediator mediator, ClarificationFormPageValidationResult validationResult)
        {
            _mediator = mediator;

            Inputs = new ClarificationInputsViewModel(clarifications.ToList());
            foreach (var clarificationViewModel in Inputs.ClarificationsList)
            {
                // The sender of this event is the clarification itself, which
                // ApplyValidationResult compares against the list entries.
                clarificationViewModel.ValueUpdated += ClarificationViewModelOnAnswerUpdated;
            }

            NextPageCommand = new AsyncCommand(OnNextPage, () => !NavigateForwardClicked);
            PreviousPageCommand = new AsyncCommand(OnPreviousPage);

            // A null sender means every question takes its state from the starting result.
            ApplyValidationResult(validationResult, null);
        }

        #endregion

        #region Methods

        private void ClarificationViewModelOnAnswerUpdated(object sender, System.EventArgs e)
        {
            // The current ticket holds no clarification answers, so the ticket is validated as it
            // is.
            var validationResultTask = _mediator.Send(new ValidationResultQuery(Inputs, TicketModifier.NoModification));
            // The continuation goes through the awaiter without awaiting, so the handler stays
            // void. A faulted or cancelled query is logged and leaves the shown validation as it
            // was. Results of overlapping edits apply in completion order.
            validationResultTask.GetAwaiter()
                .OnCompleted(() =>
                {
                    if (validationResultTask.IsFaulted || validationResultTask.IsCanceled)
                    {
                        Logger.Error("Validation query did not complete.", validationResultTask.Exception);
                        return;
                    }

                    // A result of another type becomes null here, so the changed question is
                    // marked valid.
                    ApplyValidationResult(validationResultTask.Result as ClarificationFormPageValidationResult, sender);
                });
        }

        private void ApplyValidationResult(ClarificationFormPageValidationResult validationResult, object sender)
        {
            // The inputs model is updated first with the raw result, including null.
            Inputs.UpdateValidation(validationResult, sender);

            // There are four cases, chosen by whether a result and a sender exist. With no result,
            // every question is marked valid when there is no sender, otherwise only the sender.
            if (validationResult == null)
            {
                if (sender == null)
                {
                    foreach (var clarificationViewModel in Inputs.ClarificationsList)
                    {
                        clarificationViewModel.UpdateValidationResult(true);
                    }
                }
                else
                {
                    foreach (var clarificationViewModel in Inputs.ClarificationsList)
                    {
                        if (clarificationViewModel == sender)
                        {
                            clarificationViewModel.UpdateValidationResult(true);
                        }
                    }
                }
            }
            else
            {
                // Example: MissingAnswers {B} with no sender marks B invalid and A valid; the same
                // result with sender A marks only A valid and leaves B as it was.
                if (sender == null)
                {
                    foreach (var clarificationViewModel in Inputs.ClarificationsList)
                    {
                        if (validationResult.MissingAnswers.Any(ma => ma.Equals(clarificationViewModel.Id)))
                        {
                            clarificationViewModel.UpdateValidationResult(false);
                        }
                        else
                        {
                            clarificationViewModel.UpdateValidationResult(true);
                        }
                    }
                }
                else
                {
                    foreach (var clarificationViewModel in Inputs.ClarificationsList)
                    {
                        if (clarificationViewModel == sender)
                        {
                            // Only the changed question is updated; the others keep their earlier
                            // state even if the result lists them as missing.
                            clarificationViewModel.UpdateValidationResult(!validationResult.MissingAnswers.Any(ma => ma.Equals(clarificationViewModel.Id)));
                        }
                    }
                }
            }
        }

        private async Task OnNextPage()
        {
            // The current ticket holds no clarification answers, so the answers stay on this page.
            await NavigateForward(TicketModifier.NoModification);
        }

        private async Task OnPreviousPage()
        {
            await NavigateBackward(TicketModifier.NoModification);
        }

        protected override void Dispose(bool disposing)
        {
            // Removes only the handlers this page attached.
            foreach (var clarificationViewModel in Inputs.ClarificationsList)
            {
                clarificationViewModel.ValueUpdated -= ClarificationViewModelOnAnswerUpdated;
            }

            base.Dispose(disposing);
        }

        #endregion
    }
}
