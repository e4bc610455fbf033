/*
 * Question put to the user, with a fixed id and question text and an answer that can be replaced.
 */
namespace DorleVan.Domain.Contexts.TicketData.Clarification
{
    public class Clarification
    {
        public Clarification(ClarificationId id, string question, ClarificationAnswer.ClarificationAnswer answer)
        {
            Id = id;
            Question = question;
            Answer = answer;
        }

        public ClarificationId Id { get; }
        public string Question { get; }
        public ClarificationAnswer.ClarificationAnswer Answer { get; private set; }

        /// <summary>
        /// TicketClarificationAddService calls this when a clarification with an existing id is
        /// added again; only the answer changes.
        /// </summary>
        public void UpdateAnswer(ClarificationAnswer.ClarificationAnswer answer)
        {
            Answer = answer;
        }
    }
}
