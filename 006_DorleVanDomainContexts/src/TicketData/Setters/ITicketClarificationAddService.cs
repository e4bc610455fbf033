/*
 * Adds clarifications to a ticket, either one at a time or as a sequence.
 */
using DorleVan.Domain.Contexts.TicketData.Clarification;
using System.Collections.Generic;

namespace DorleVan.Domain.Contexts.TicketData.Setters
{
	public interface ITicketClarificationAddService
	{
		void AddClarification(Clarification.Clarification newClarification);

		void AddClarifications(IEnumerable<Clarification.Clarification> clarifications);
	}
}
