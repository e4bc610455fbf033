/*
 * Nullable yes/no answer; false counts as answered, and only null does not.
 */
namespace DorleVan.Domain.Contexts.TicketData.Clarification.ClarificationAnswer
{
    public class ClarificationAnswerYesNo : ClarificationAnswer
    {
        public ClarificationAnswerYesNo(bool? answer) => Answer = answer;

        public bool? Answer { get; }

        public override bool IsAnswered => Answer != null;
    }
}
