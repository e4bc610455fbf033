/*
 * Turns a validatable input view model back into the domain clarification answer it edits.
 */
using DorleVan.Domain.Contexts.TicketData.Clarification.ClarificationAnswer;

namespace DorleVan.Application.Common.Mappings
{
    
    public interface IClarificationAnswerMapper
    {
        ClarificationAnswer ViewModelToDomain(DorleVan.Application.Navigation.Common.ValidatableInputField.ValidatableInput vm);
    }
}
