/*
 * Pairs a clarification id and question with an answer input. It re-raises the answer's changes
 * with itself as sender and sets the answer's validity on request.
 */
using System;
using DorleVan.Application.Navigation.Common.ValidatableInputField;
using DorleVan.Domain.Contexts.TicketData.Clarification;

namespace DorleVan.Application.Navigation.NavigationPageViewModels.Clarification
{
    public class ClarificationViewModel : IDisposable
    {
        public ClarificationViewModel(ClarificationId id, string question, ValidatableInput answer)
        {
            Id = id;
            Question = question;
            AnswerViewModel = answer;

            // Only this answer is subscribed. Assigning AnswerViewModel later does not move the
            // subscription, and Dispose detaches from whichever answer is set then.
            AnswerViewModel.ValueUpdated += AnswerViewModelOnAnswerUpdated;
        }

        public void UpdateValidationResult(bool isValid)
        {
            AnswerViewModel.IsValid = isValid;
        }

        #region Events

        public event EventHandler ValueUpdated;

        #endregion

        #region Methods

        private void AnswerViewModelOnAnswerUpdated(object sender, EventArgs e)
        {
            // The sender is this clarification, not the answer, so listeners can match it against
            // their list of questions.
            ValueUpdated?.Invoke(this, EventArgs.Empty);
        }

        #endregion

        #region Properties

        public ValidatableInput AnswerViewModel
        {
            get; set;
        }

        public ClarificationId Id { get; }

        public string Question { get; }

        #endregion

        #region IDisposable

        public void Dispose()
        {
            AnswerViewModel.ValueUpdated -= AnswerViewModelOnAnswerUpdated;
        }

        #endregion
    }
}
