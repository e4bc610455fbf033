/*
 * Passes workshop data to the ticket, which replaces the previous Workshop outright.
 */
namespace DorleVan.Domain.Contexts.TicketData.Setters
{
	internal class TicketWorkshopSetter : ITicketWorkshopSetter
	{
		private readonly ITicketDataWriter _ticket;

		public TicketWorkshopSetter(ITicketDataWriter ticket)
		{
			_ticket = ticket;
		}

		public void SetWorkshop(Workshop workshop)
		{
			_ticket.SetWorkshop(workshop);
		}
	}
}
