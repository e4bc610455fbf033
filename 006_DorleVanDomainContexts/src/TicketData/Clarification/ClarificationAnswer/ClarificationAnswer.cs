/*
 * Abstract base for clarification answers; each subclass decides when it counts as answered.
 */
namespace DorleVan.Domain.Contexts.TicketData.Clarification.ClarificationAnswer
{
    public abstract class ClarificationAnswer
    {
        public abstract bool IsAnswered { get; }

        protected ClarificationAnswer()
        {
        }
    }
}
