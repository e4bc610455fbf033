/*
 * Forwards a source application to the ticket, replacing the previous one; only code in this
 * assembly can construct it.
 */
namespace DorleVan.Domain.Contexts.TicketData.Setters
{
	public class TicketSourceApplicationSetter : ITicketSourceApplicationSetter
	{
		private readonly ITicketDataWriter _ticket;

		internal TicketSourceApplicationSetter(ITicketDataWriter ticket)
		{
			_ticket = ticket;
		}

		public void SetSourceApplication(SourceApplication sourceApplication)
		{
			_ticket.SetSourceApplication(sourceApplication);
		}
	}
}
