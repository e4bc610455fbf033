/*
 * Writes the chosen outlet id into a ticket: ModifyTicket replaces the ticket's workshop with a
 * new one that holds only that id, with null as its second value.
 */
using DorleVan.Domain.Contexts.TicketData;
using DorleVan.Domain.Contexts.TicketData.Setters;

namespace DorleVan.Application.Navigation.Common.TicketModification.ViewModelModifiers
{
	public class ChangeUserAndContactTicketModifier : TicketModifier
	{
		private readonly string _outletId;

		public ChangeUserAndContactTicketModifier(string outletId)
		{
			_outletId = outletId;
		}

		public override void ModifyTicket(ITicketData ticket)
		{
			var workshop = new Workshop(_outletId, null);
			ticket.GetWorkshopSetter().SetWorkshop(workshop);
		}
	}
}
