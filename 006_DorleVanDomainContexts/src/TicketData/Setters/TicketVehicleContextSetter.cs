/*
 * Passes the vehicle context to the ticket, which replaces the stored VehicleData outright with no
 * merging.
 */
namespace DorleVan.Domain.Contexts.TicketData.Setters
{
	internal class TicketVehicleContextSetter : ITicketVehicleContextSetter
	{
		private readonly ITicketDataWriter _ticket;

		public TicketVehicleContextSetter(ITicketDataWriter ticket)
		{
			_ticket = ticket;
		}

		public void SetVehicleContext(VehicleContext vehicleContext)
		{
			_ticket.SetVehicleContext(vehicleContext);
		}
	}
}
