/*
 * Builds the validatable input view model for one answered clarification asynchronously;
 * answerIsMissing lets it flag a required answer as absent.
 */
using System.Threading.Tasks;
using DorleVan.Application.Navigation.Common.ValidatableInputField;
using DorleVan.Domain.Contexts.TicketData;

namespace DorleVan.Application.Common.Mappings
{
    public interface IClarificationAnswerViewModelFactory
    {
        Task<ValidatableInput> CreateViewModel(
            AnsweredClarification answeredClarification, 
            bool answerIsMissing);
    }
}
