/*
 * Holds the default question-and-answer lines and default title of a problem description, beside
 * an editable additional title and text. On demand, it turns the additional pair into a domain
 * object.
 */
using System.Collections.Generic;
using System.Linq;
using GalaSoft.MvvmLight;
using DorleVan.Domain.Contexts.TicketData;

namespace DorleVan.Application.Navigation.NavigationPageViewModels.ClarificationSummary
{
    public class ProblemDescriptionViewModel : ViewModelBase
    {
        public string DefaultTitle
        {
            get => _defaultTitle;
            set => Set(ref _defaultTitle, value);
        }

        public string AdditionalTitle
        {
            get => _additionalTitle;
            set => Set(ref _additionalTitle, value);
        }

        /// <summary>
        /// Replacing the list notifies; adding to or removing from it in place does not.
        /// </summary>
        public List<TicketDefaultDescriptionViewModel> DefaultDescription
        {
            get => _defaultDescription;
            set => Set(ref _defaultDescription, value);
        }

        public string AdditionalDescription
        {
            get => _additionalDescription;
            set => Set(ref _additionalDescription, value);
        }

        public ProblemDescriptionViewModel(IEnumerable<TicketDefaultDescriptionViewModel> ticketDescriptionDefaultPart, string defaultTitle, string additionalDescription, string additionalTitle)
        {
            // The fields are written directly, so construction raises no change notifications; the
            // default lines are copied into a new list.
            _defaultDescription = ticketDescriptionDefaultPart.ToList();
            _additionalDescription = additionalDescription;
            _defaultTitle = defaultTitle;
            _additionalTitle = additionalTitle;
        }

        #region ViewModel Properties

        private List<TicketDefaultDescriptionViewModel> _defaultDescription;
        private string _additionalDescription;
        private string _defaultTitle;
        private string _additionalTitle;

        #endregion

        public AdditionalProblemDescription GetAdditionalProblemDescription()
        {
            // Reads the current values at call time, so later edits need a new call.
            return new AdditionalProblemDescription(AdditionalTitle, AdditionalDescription);
        }
    }
}
