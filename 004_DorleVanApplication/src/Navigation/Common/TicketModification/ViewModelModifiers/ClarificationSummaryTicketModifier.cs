/*
 * Stores the additional problem description from the clarification summary page on a ticket. It
 * reaches the problem description setter by casting the ticket to ITicketDataSetters.
 */
using DorleVan.Domain.Contexts.TicketData;
using DorleVan.Domain.Contexts.TicketData.Setters;

namespace DorleVan.Application.Navigation.Common.TicketModification.ViewModelModifiers
{
    public class ClarificationSummaryTicketModifier : TicketModifier
    {
        private readonly AdditionalProblemDescription _additionalProblemDescription;

        public ClarificationSummaryTicketModifier(AdditionalProblemDescription additionalProblemDescription)
        {
            _additionalProblemDescription = additionalProblemDescription;
        }

        /// <summary>
        /// There is no null check, so the value is passed as given, and the cast throws if the
        /// ticket lacks ITicketDataSetters.
        /// </summary>
        public override void ModifyTicket(ITicketData ticket)
        {
            ((ITicketDataSetters) ticket).GetProblemDescriptionSetter().SetAdditionalProblemDescription(_additionalProblemDescription);
        }
    }
}
