/*
 * Contract for code that modifies a given ticket in place.
 */
namespace DorleVan.Domain.Contexts.TicketData.Setters
{
	public interface ITicketModifier
	{
		void ModifyTicket(ITicketData ticket);
	}
}
