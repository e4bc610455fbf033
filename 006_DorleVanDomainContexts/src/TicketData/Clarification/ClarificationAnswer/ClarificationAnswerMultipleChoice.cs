/*
 * Holds a multiple-choice answer as a nullable choice index. It counts as answered only for
 * non-null values of zero or more, so -1 is unanswered.
 */
namespace DorleVan.Domain.Contexts.TicketData.Clarification.ClarificationAnswer
{
    public class ClarificationAnswerMultipleChoice : ClarificationAnswer
    {
        public ClarificationAnswerMultipleChoice(int? answerId) => Answer = answerId;

        public int? Answer { get; }

        public override bool IsAnswered => Answer != null && Answer >= 0;
    }
}
