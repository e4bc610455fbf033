/*
 * Text answer that counts as answered unless it is null, empty or only whitespace such as "  ".
 */
namespace DorleVan.Domain.Contexts.TicketData.Clarification.ClarificationAnswer
{
    public class ClarificationAnswerText : ClarificationAnswer
    {
        public ClarificationAnswerText(string answer) => Answer = answer;

        public string Answer { get; }

        public override bool IsAnswered => !string.IsNullOrWhiteSpace(Answer);

    }
}
