/*
 * Immutable pair of a question string and its answer string.
 */
namespace DorleVan.Domain.Contexts.TicketData
{
    public class QuestionAnswerPair
    {
        public QuestionAnswerPair(string question, string answer)
        {
            Question = question;
            Answer = answer;
        }

        public string Answer { get; }

        public string Question { get; }
    }
}
