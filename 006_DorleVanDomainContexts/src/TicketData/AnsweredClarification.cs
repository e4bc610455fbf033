/*
 * Read-only view of one clarification question for display: its id, question label, answer
 * configuration and mandatory flag, plus the ticket's stored answer and three values derived from
 * them. GetAnsweredClarificationListService builds one per configured clarification of the
 * selected category. It fills the derived values: the selected answer label, the list of choices
 * and a prepopulated answer.
 */
using System.Collections.Generic;
using DorleVan.Domain.Contexts.Configuration.Component.Clarification.AnswerConfigurations.Base;
using DorleVan.Domain.Contexts.TicketData.Clarification;

namespace DorleVan.Domain.Contexts.TicketData
{
    public class AnsweredClarification
    {
        public AnsweredClarification(ClarificationId id, string questionLabel, AnswerConfiguration answerConfiguration, string selectedAnswerLabel, bool isMandatory,
            IEnumerable<string> choices, Clarification.ClarificationAnswer.ClarificationAnswer clarificationAnswer, string prepopulatedAnswer)
        {
            Id = id;
            QuestionLabel = questionLabel;
            AnswerConfiguration = answerConfiguration;
            SelectedAnswerLabel = selectedAnswerLabel;
            IsMandatory = isMandatory;
            // Choices is stored as the given sequence and is not copied, so a deferred sequence is
            // evaluated on each enumeration.
            Choices = choices;
            ClarificationAnswer = clarificationAnswer;
            // PrepopulatedAnswer stays null unless the answer configuration supplies one.
            PrepopulatedAnswer = prepopulatedAnswer;
        }

        public AnswerConfiguration AnswerConfiguration { get; }

        public IEnumerable<string> Choices { get; }

        public Clarification.ClarificationAnswer.ClarificationAnswer ClarificationAnswer { get; }

        public ClarificationId Id { get; }

        public bool IsMandatory { get; }

        public string PrepopulatedAnswer { get; }

        public string QuestionLabel { get; }

        public string SelectedAnswerLabel { get; }
    }
}
