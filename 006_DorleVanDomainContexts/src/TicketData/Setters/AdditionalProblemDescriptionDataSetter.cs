/*
 * Forwards an additional problem description to the ticket writer. Its internal constructor keeps
 * creation inside this assembly.
 */
namespace DorleVan.Domain.Contexts.TicketData.Setters
{
    public class AdditionalProblemDescriptionDataSetter : ITicketAdditionalProblemDescriptionDataSetter
    {
        private readonly ITicketDataWriter _ticket;

        internal AdditionalProblemDescriptionDataSetter(ITicketDataWriter ticket)
        {
            _ticket = ticket;
        }

        public void SetAdditionalProblemDescription(AdditionalProblemDescription additionalProblemDescription)
        {
            // Passes the value on unchanged; validation, if any, is left to the writer.
            _ticket.SetAdditionalProblemDescription(additionalProblemDescription);
        }
    }
}
