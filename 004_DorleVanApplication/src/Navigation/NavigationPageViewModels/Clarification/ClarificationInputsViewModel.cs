/*
 * Holds the list of clarification questions for a page and attaches the ValueUpdated member to
 * each question's change event. Dispose detaches it again before the base dispose.
 */
using System.Collections.Generic;
using DorleVan.Application.Navigation.Common.ValidatableInputField;
using DorleVan.Application.Navigation.NavigationPageViewModels.Login;

namespace DorleVan.Application.Navigation.NavigationPageViewModels.Clarification
{
    public class ClarificationInputsViewModel : PageInputsViewModel
    {

        #region Properties

        public IReadOnlyList<ClarificationViewModel> ClarificationsList { get; }

        #endregion

        #region Methods

        /// <summary>
        /// Returns a new empty list on every call, so code that walks the page controls finds none
        /// here; the questions are reached through ClarificationsList.
        /// </summary>
        public override List<ValidatableInput> GetAllControls()
        {
            return new List<ValidatableInput>();
        }

        protected override void Dispose(bool disposing)
        {
            foreach (var clarificationViewModel in ClarificationsList)
            {
                // This must detach the same member the constructor attached, or the questions keep
                // a reference to this model.
                clarificationViewModel.ValueUpdated -= ValueUpdated;
            }

            base.Dispose(disposing);
        }

        #endregion

        #region Constructors

        public ClarificationInputsViewModel(IReadOnlyList<ClarificationViewModel> clarificationsList)
        {
            ClarificationsList = clarificationsList;
            foreach (var clarificationViewModel in ClarificationsList)
            {
                // Forwards each answer change as InputValueUpdated; Dispose removes the handler.
                clarificationViewModel.ValueUpdated += ValueUpdated;
            }
        }

        #endregion
    }
}
