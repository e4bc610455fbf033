/*
 * Builds the editable answer view model for one clarification, choosing its kind from the answer
 * configuration's runtime type. Each view model is filled from the stored answer, falling back to
 * a prepopulated value. The answerIsMissing flag is inverted into the view model's validity flag,
 * which pairs with the shared missing-answer description. The mapper in this folder turns these
 * view models back into domain answers, so both switches must stay in step.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using DorleVan.Application.Common.Tools;
using DorleVan.Application.Navigation.Common.ValidatableInputField;
using DorleVan.Application.Navigation.NavigationPageViewModels.Clarification;
using DorleVan.Application.Navigation.NavigationPageViewModels.Steps;
using DorleVan.Domain.Contexts.Configuration.Component.Clarification;
using DorleVan.Domain.Contexts.Configuration.Component.Clarification.AnswerConfigurations;
using DorleVan.Domain.Contexts.TicketData;

namespace DorleVan.Application.Common.Mappings
{
    public class ClarificationAnswerViewModelFactory : IClarificationAnswerViewModelFactory
    {
        /// <summary>
        /// Up to this many choices use the default view model and more use the special one, e.g. 3
        /// choices give the default view model and 4 give the special one.
        /// </summary>
        private const int MaxNumberForDefaultMultipleChoice = 3;

        public async Task<ValidatableInput> CreateViewModel(AnsweredClarification answeredClarification, bool answerIsMissing)
        {
            switch (answeredClarification.AnswerConfiguration)
            {
                // A missing or non-text stored answer shows as an empty string; no prepopulated
                // value is used for this kind.
                case AnswerConfigurationInput _:
                    return new ClarificationAnswerValidatableInputViewModel(
                        (answeredClarification.ClarificationAnswer as Domain.Contexts.TicketData.Clarification.ClarificationAnswer.ClarificationAnswerText)?.Answer ?? string.Empty,
                        !answerIsMissing,
                        PageStepItemViewModel.MissingClarificationAnswerDescription);
                
                // Fallback order: stored text answer, then the clarification's prepopulated
                // answer, then an empty string.
                case AnswerConfigurationInputPrepopulated _:
                {
                    var answer = (answeredClarification.ClarificationAnswer as Domain.Contexts.TicketData.Clarification.ClarificationAnswer.ClarificationAnswerText)?.Answer
                                 ?? answeredClarification.PrepopulatedAnswer
                                 ?? string.Empty;
                
                    return new ClarificationAnswerValidatableInputViewModel(answer,
                        !answerIsMissing,
                        PageStepItemViewModel.MissingClarificationAnswerDescription);
                }
                
                // Handled like the prepopulated case, with the same fallback chain.
                case AnswerConfigurationInputSystemProvided _:
                {
                    var answer = (answeredClarification.ClarificationAnswer as Domain.Contexts.TicketData.Clarification.ClarificationAnswer.ClarificationAnswerText)?.Answer
                                 ?? answeredClarification.PrepopulatedAnswer
                                 ?? string.Empty;
                
                    return new ClarificationAnswerValidatableInputViewModel(answer,
                        !answerIsMissing,
                        PageStepItemViewModel.MissingClarificationAnswerDescription);
                }
                
                // The null-conditional keeps an unanswered question as null rather than turning it
                // into false.
                case AnswerConfigurationYesNo _:
                {
                    return new ClarificationAnswerYesNoViewModel(
                        (answeredClarification.ClarificationAnswer as Domain.Contexts.TicketData.Clarification.ClarificationAnswer.ClarificationAnswerYesNo)?.Answer,
                        !answerIsMissing,
                        PageStepItemViewModel.MissingClarificationAnswerDescription);
                }

                case AnswerConfigurationMultipleChoice multipleChoiceConfiguration:
                {
                    var answer =
                        answeredClarification.ClarificationAnswer as Domain.Contexts.TicketData.Clarification.ClarificationAnswer.ClarificationAnswerMultipleChoice;

                    // A stored index wins over ZeroBasedPrepopulatedChoice in both branches; only
                    // the default view model receives the choices as a list.
                    if (multipleChoiceConfiguration.Choices.Count() > MaxNumberForDefaultMultipleChoice)
                    {
                        return new ClarificationAnswerSpecialMultipleChoiceViewModel(multipleChoiceConfiguration.Choices,
                            answer?.Answer ?? multipleChoiceConfiguration.ZeroBasedPrepopulatedChoice,
                            !answerIsMissing,
                            PageStepItemViewModel.MissingClarificationAnswerDescription);
                    }

                    return new ClarificationAnswerDefaultMultipleChoiceViewModel(multipleChoiceConfiguration.Choices.ToList(),
                        answer?.Answer ?? multipleChoiceConfiguration.ZeroBasedPrepopulatedChoice,
                        !answerIsMissing,
                        PageStepItemViewModel.MissingClarificationAnswerDescription);
                }
                
                case AnswerConfigurationMultipleChoiceSystemProvided multipleChoiceConfiguration:
                {
                    // Choices come from the answered clarification here, not from the
                    // configuration.
                    var choices = answeredClarification.Choices?.ToList();
                    // Null choices, or three or fewer, go to the default view model. The stored
                    // index wins; otherwise the prepopulated text is looked up by position, e.g.
                    // choices A, B, C with prepopulated "B" give index 1.
                    if (choices != null && choices.Count() > MaxNumberForDefaultMultipleChoice)
                    {
                        return new ClarificationAnswerSpecialMultipleChoiceViewModel(choices,
                            (answeredClarification.ClarificationAnswer as Domain.Contexts.TicketData.Clarification.ClarificationAnswer.ClarificationAnswerMultipleChoice)?.Answer ??
                            GetAnswerIndex(choices, answeredClarification.PrepopulatedAnswer),
                            !answerIsMissing,
                            PageStepItemViewModel.MissingClarificationAnswerDescription);
                    }

                    return new ClarificationAnswerDefaultMultipleChoiceViewModel(choices,
                        (answeredClarification.ClarificationAnswer as Domain.Contexts.TicketData.Clarification.ClarificationAnswer.ClarificationAnswerMultipleChoice)?.Answer ??
                        GetAnswerIndex(choices, answeredClarification.PrepopulatedAnswer),
                        !answerIsMissing,
                        PageStepItemViewModel.MissingClarificationAnswerDescription);
                }
                
                case AnswerConfigurationChecklist configurationChecklist:
                {
                    var initialValue = false;
                    var answerChecklist = answeredClarification.ClarificationAnswer as Domain.Contexts.TicketData.Clarification.ClarificationAnswer.ClarificationAnswerChecklist;
                    // This same flag goes to every entry as the overall state, while each entry's
                    // own flag is worked out below.
                    var allEntriesValid = !answerIsMissing;

                    // Label i takes stored value i, or false when there is none. An entry is
                    // invalid only when the answer is missing and its stored value is explicitly
                    // false, e.g. stored [true, false, null] with a missing answer marks just the
                    // second entry. The stored answers need at least as many items as there are
                    // labels, since ElementAt throws past the end.
                    var entries = configurationChecklist.EntryLabels
                        .Select((string label, int index) => 
                            new ChecklistEntryViewModel(answerChecklist?.Answers.ElementAt(index) ?? initialValue,
                                label,
                                !answerIsMissing || 
                                answerChecklist?.Answers.ElementAt(index).HasValue != true || 
                                answerChecklist?.Answers.ElementAt(index) == true,
                                allEntriesValid))
                        .ToList();

                    // The checklist view model gets only this fixed prompt, not the shared
                    // missing-answer description.
                    const string checklistConfirmationDescription = "Please confirm!";

                    return new ClarificationAnswerChecklistViewModel(entries, checklistConfirmationDescription);
                }

                // Configuration types without a case throw; a new one needs a case here and a
                // matching case in the mapper.
                default:
                    throw new ArgumentException($"Could not create view model for answer of type {answeredClarification ?.GetType()}");
            }
        }
        
        /// <summary>
        /// Returns null when there is no prepopulated text or no choices; otherwise it returns the
        /// text's position in the list, which is -1 when the text is absent.
        /// </summary>
        private int? GetAnswerIndex(List<string> prepopulationList, string answeredClarificationPrepopulatedAnswer)
        {
            if (answeredClarificationPrepopulatedAnswer == null) return default(int?);
            
            if (prepopulationList != null && prepopulationList.Any())
                return prepopulationList.IndexOf(answeredClarificationPrepopulatedAnswer);

            return null;
        }
    }
}
