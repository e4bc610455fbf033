/*
 * Wraps one question-and-answer pair from the ticket so it can be shown as a view model; the pair
 * cannot be replaced.
 */
using GalaSoft.MvvmLight;
using DorleVan.Domain.Contexts.TicketData;

namespace DorleVan.Application.Navigation.NavigationPageViewModels.ClarificationSummary
{
    public class TicketDefaultDescriptionViewModel : ViewModelBase
    {
        public TicketDefaultDescriptionViewModel(QuestionAnswerPair questionAnswerPair)
        {
            QuestionAnswerPair = questionAnswerPair;
        }

        public QuestionAnswerPair QuestionAnswerPair { get; }
    }
}
