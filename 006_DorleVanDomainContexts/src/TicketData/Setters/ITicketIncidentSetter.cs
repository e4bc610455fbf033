/*
 * Contract for replacing a ticket's incident data.
 */
namespace DorleVan.Domain.Contexts.TicketData.Setters
{
	public interface ITicketIncidentSetter
	{
		void SetIncident(Incident incident);
	}
}
