/*
 * Builds the display list of clarifications for the ticket's selected category. For each
 * configured clarification it looks up the ticket's stored answer by id. It then resolves that
 * answer into a readable label. It also resolves the choice list and any prepopulated answer. Some
 * of these come from system-provided values such as printer lists, releases or device identifiers.
 * Unsupported configuration/answer combinations and unknown providers end in exceptions, so one
 * bad clarification fails the whole list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DorleVan.Domain.Contexts.Configuration.Component;
using DorleVan.Domain.Contexts.Configuration.Component.Clarification;
using DorleVan.Domain.Contexts.Configuration.Component.Clarification.AnswerConfigurations;
using DorleVan.Domain.Contexts.Configuration.Component.Clarification.AnswerConfigurations.Base;
using DorleVan.Domain.Contexts.DiagnosisDeviceInformation.LoaderData;
using DorleVan.Domain.Contexts.TicketData.Clarification.ClarificationAnswer;
using DorleVan.Domain.Properties;

namespace DorleVan.Domain.Contexts.TicketData
{
    public class GetAnsweredClarificationListService
    {
        private readonly ITicketData _ticket;

        public GetAnsweredClarificationListService(ITicketData ticket)
        {
            _ticket = ticket;
        }

        /// <summary>
        /// Every clarification of the selected category gets exactly one entry, in configuration
        /// order, whether or not the ticket has an answer for it.
        /// </summary>
        public IReadOnlyList<AnsweredClarification> GetAnsweredClarifications(ConfigurationEntity configuration, SystemProvidedChoicesAndValues systemProvidedChoicesAndValues)
        {
            List<AnsweredClarification> answeredClarifications = _ticket.GetSelectedCategory(configuration).Clarifications.Select(clarification => AddAnswerLabelAndChoices(clarification, _ticket.GetClarificationAnswer(clarification.Id), systemProvidedChoicesAndValues)).ToList();
            return answeredClarifications.AsReadOnly();
        }

        private AnsweredClarification AddAnswerLabelAndChoices(ClarificationConfiguration clarificationConfiguration, ClarificationAnswer clarificationAnswer, SystemProvidedChoicesAndValues systemProvidedChoicesAndValues)
        {
            // Choices are computed first because multiple-choice labels index into this same
            // sequence.
            IEnumerable<string> choices = GetChoices(clarificationConfiguration.AnswerConfiguration, systemProvidedChoicesAndValues.Choices);
            // With no stored answer, the label is empty and GetAnswerLabel is not called, so a
            // missing answer never reaches its exceptions.
            string answerLabel = clarificationAnswer != null ? GetAnswerLabel(clarificationAnswer, clarificationConfiguration.AnswerConfiguration, choices, systemProvidedChoicesAndValues.Values) : string.Empty;
            // Stays null for configuration kinds that match none of the three checks below; each
            // check assigns on its own, so a later match would overwrite an earlier one.
            string prepopulatedAnswer = null;

            if (clarificationConfiguration.AnswerConfiguration is AnswerConfigurationInputPrepopulated answerConfigurationInputPrepopulated)
            {
                prepopulatedAnswer = answerConfigurationInputPrepopulated.PrepopulatedAnswer;
            }

            if (clarificationConfiguration.AnswerConfiguration is AnswerConfigurationInputSystemProvided answerConfigurationInputSystemProvided)
            {
                // A missing system value becomes an empty string here rather than null.
                prepopulatedAnswer = GetSystemProvidedValue(answerConfigurationInputSystemProvided.SystemProviderForPrepopulatedAnswer, systemProvidedChoicesAndValues.Values) ?? string.Empty;
            }

            // Only the printer-list provider prefills a default; for a release list,
            // prepopulatedAnswer remains null.
            if (clarificationConfiguration.AnswerConfiguration is AnswerConfigurationMultipleChoiceSystemProvided answerConfigurationMultipleChoiceSystemProvided && answerConfigurationMultipleChoiceSystemProvided.SystemProviderForChoices == SystemProviderForSystemProvidedChoices.PrinterList)
            {
                prepopulatedAnswer = systemProvidedChoicesAndValues.Values.DefaultPrinterName;
            }

            return new AnsweredClarification(clarificationConfiguration.Id, clarificationConfiguration.Question, clarificationConfiguration.AnswerConfiguration, answerLabel, clarificationConfiguration.IsMandatory, choices, clarificationAnswer, prepopulatedAnswer);
        }

        /// <summary>
        /// Tries configuration kinds in order and returns at the first one whose answer type also
        /// matches. If the configuration matches but the answer type does not, the next check is
        /// tried. If nothing fits, the method throws.
        /// </summary>
        private string GetAnswerLabel(ClarificationAnswer clarificationAnswer, AnswerConfiguration answerConfiguration, IEnumerable<string> choices, SystemProvidedValues systemProvidedValues)
        {
            // For plain input, a non-text or empty answer yields an empty label.
            if (answerConfiguration is AnswerConfigurationInput)
            {
                if (clarificationAnswer is ClarificationAnswerText textAnswer && !string.IsNullOrEmpty(textAnswer.Answer))
                {
                    return textAnswer.Answer;
                }

                return string.Empty;
            }

            // For prepopulated input, an empty text answer falls back to the configured
            // prepopulated answer, so the label shows what the user saw prefilled.
            if (answerConfiguration is AnswerConfigurationInputPrepopulated prepopulatedConfiguration)
            {
                if (clarificationAnswer is ClarificationAnswerText textAnswer)
                {
                    if (string.IsNullOrEmpty(textAnswer.Answer))
                    {
                        return prepopulatedConfiguration.PrepopulatedAnswer;
                    }

                    return textAnswer.Answer;
                }
            }

            // Same fallback as above, but the value is taken from the system-provided values, and
            // a missing one becomes empty.
            if (answerConfiguration is AnswerConfigurationInputSystemProvided answerConfigurationSystemProvidedInput)
            {
                if (clarificationAnswer is ClarificationAnswerText textAnswer)
                {
                    if (string.IsNullOrEmpty(textAnswer.Answer))
                    {
                        return GetSystemProvidedValue(answerConfigurationSystemProvidedInput.SystemProviderForPrepopulatedAnswer, systemProvidedValues) ?? string.Empty;
                    }

                    return textAnswer.Answer;
                }
            }

            if (answerConfiguration is AnswerConfigurationYesNo)
            {
                if (clarificationAnswer is ClarificationAnswerYesNo yesNoAnswer)
                {
                    // A null answer shows "-", false shows the localized No label and true shows
                    // the Yes label.
                    return yesNoAnswer.Answer == null ? "-" : yesNoAnswer.Answer == false ? Resources.NoLabel : Resources.YesLabel;
                }
            }

            if (answerConfiguration is AnswerConfigurationMultipleChoice)
            {
                if (clarificationAnswer is ClarificationAnswerMultipleChoice multipleChoiceAnswer)
                {
                    // Null or -1 means nothing is selected. Otherwise the answer is a zero-based
                    // index: with choices A, B, C, an answer of 2 gives "C". An index outside the
                    // choices makes ElementAt throw.
                    return multipleChoiceAnswer.Answer == null || multipleChoiceAnswer.Answer == -1 ? string.Empty : choices.ElementAt((int)multipleChoiceAnswer.Answer);
                }
            }

            if (answerConfiguration is AnswerConfigurationMultipleChoiceSystemProvided)
            {
                if (clarificationAnswer is ClarificationAnswerMultipleChoice multipleChoiceAnswer)
                {
                    return multipleChoiceAnswer.Answer == null || multipleChoiceAnswer.Answer == -1 ? string.Empty : choices.ElementAt((int)multipleChoiceAnswer.Answer);
                }
            }

            if (answerConfiguration is AnswerConfigurationChecklist)
            {
                if (clarificationAnswer is ClarificationAnswerChecklist checklistAnswer)
                {
                    // The check mark is built from hex code point 2713.
                    string checkmark = char.ConvertFromUtf32(Convert.ToInt32("2713", 16));
                    var sb = new System.Text.StringBuilder();
                    // The result is markup: two line breaks, then one line per configured entry
                    // label, each prefixed by the check mark and a non-breaking space.
                    sb.AppendLine("<br />").AppendLine("<br />");
                    ((AnswerConfigurationChecklist) answerConfiguration).EntryLabels.ForEach(label =>
                    {
                        sb.Append(checkmark).Append("&nbsp;").AppendLine(label);
                    });
                    return sb.ToString();
                }
            }

            // Reached for every unmatched pair, including when the answer type does not fit the
            // configuration.
            throw new ArgumentException($"Could not get answer label of type {clarificationAnswer?.GetType()}");
        }

        /// <summary>
        /// Only the two multiple-choice kinds have choices; all other configurations get a fresh
        /// empty list.
        /// </summary>
        private IEnumerable<string> GetChoices(AnswerConfiguration configuration, SystemProvidedChoices choices)
        {
            if (configuration is AnswerConfigurationMultipleChoice answerConfigurationMultipleChoice)
            {
                return answerConfigurationMultipleChoice.Choices;
            }

            if (configuration is AnswerConfigurationMultipleChoiceSystemProvided answerConfigurationSystemProvided)
            {
                IEnumerable<string> value;

                // The provider selects which system list is used; any provider other than printer
                // list or release list throws.
                switch (answerConfigurationSystemProvided.SystemProviderForChoices)
                {
                    case SystemProviderForSystemProvidedChoices.PrinterList:
                        value = choices.PrinterList;
                        break;
                    case SystemProviderForSystemProvidedChoices.ReleaseList:
                        value = choices.Releases;
                        break;
                    default:
                        throw new ArgumentException($"Unknown provider {Enum.GetName(typeof(SystemProviderForSystemProvidedChoices), answerConfigurationSystemProvided.SystemProviderForChoices)}");
                }

                // A provider that matched but has no list (null) throws InvalidOperationException
                // instead of returning null.
                return value ?? throw new InvalidOperationException("Fix me in AnsweredClarificationService - GetChoices");

            }

            return new List<string>();
        }

        /// <summary>
        /// Maps each provider to one system value; an unknown provider throws ArgumentException
        /// with its enum name.
        /// </summary>
        private string GetSystemProvidedValue(SystemProviderForAnswer systemProviderForAnswer, SystemProvidedValues systemProvidedValues)
        {
            return systemProviderForAnswer switch
            {
                SystemProviderForAnswer.CurrentRelease => systemProvidedValues.CurrentRelease,
                SystemProviderForAnswer.FIN => systemProvidedValues.FIN,
                SystemProviderForAnswer.HardwareId => systemProvidedValues.HardwareId,
                _ => throw new ArgumentException($"Unknown provider {Enum.GetName(typeof(SystemProviderForAnswer), systemProviderForAnswer)}"),
            };
        }
    }
}
