/*
 * Turns an answer view model from the clarification page back into its domain answer, picking the
 * answer type from the view model's runtime type. Both multiple-choice view models map to the same
 * domain type and carry only the chosen index.
 */
using System;
using System.Linq;
using DorleVan.Application.Navigation.Common.ValidatableInputField;
using DorleVan.Application.Navigation.NavigationPageViewModels.Clarification;
using DorleVan.Domain.Contexts.TicketData.Clarification.ClarificationAnswer;

namespace DorleVan.Application.Common.Mappings
{
    public class ClarificationAnswerMapper : IClarificationAnswerMapper
    {
        public ClarificationAnswer ViewModelToDomain(ValidatableInput vm)
        {
            switch (vm)
            {
                case ClarificationAnswerValidatableInputViewModel validatableInputViewModel:
                    return new ClarificationAnswerText(validatableInputViewModel.AnswerText);

                case ClarificationAnswerYesNoViewModel yesNoViewModel:
                    return new ClarificationAnswerYesNo(yesNoViewModel.Value);

                case ClarificationAnswerDefaultMultipleChoiceViewModel multipleChoiceViewModel:
                    return new ClarificationAnswerMultipleChoice(multipleChoiceViewModel.AnswerIndex);

                case ClarificationAnswerSpecialMultipleChoiceViewModel multipleChoiceViewModel:
                    return new ClarificationAnswerMultipleChoice(multipleChoiceViewModel.AnswerIndex);

                case ClarificationAnswerChecklistViewModel checklistViewModel:
                    // A checklist keeps one value per entry in entry order, so positions match the
                    // labels the factory built the entries from.
                    return new ClarificationAnswerChecklist(checklistViewModel.Entries.Select(entry => entry.Value).ToList());

                // Any input type without a case throws, so a new answer view model needs a case
                // here as well as in the factory.
                default:
                    throw new ArgumentException($"Cannot map clarification answer view model of type {vm.GetType()}");
            }
        }
    }
}
