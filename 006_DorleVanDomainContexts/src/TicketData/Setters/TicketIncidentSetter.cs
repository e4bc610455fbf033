/*
 * Passes an incident to the ticket, which replaces any earlier incident outright.
 */
namespace DorleVan.Domain.Contexts.TicketData.Setters
{
	internal class TicketIncidentSetter : ITicketIncidentSetter
	{
		private readonly ITicketDataWriter _ticket;

		public TicketIncidentSetter(ITicketDataWriter ticket)
		{
			_ticket = ticket;
		}

		public void SetIncident(Incident incident)
		{
			_ticket.SetIncident(incident);
		}
	}
}
