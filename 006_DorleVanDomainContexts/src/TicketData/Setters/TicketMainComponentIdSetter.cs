/*
 * Changes the ticket's main component id only when the new id differs, and reports whether a
 * change happened.
 */
namespace DorleVan.Domain.Contexts.TicketData.Setters
{
	internal class TicketMainComponentIdSetter : ITicketMainComponentIdSetter
	{
		private readonly ITicketDataWriter _ticket;

		internal TicketMainComponentIdSetter(ITicketDataWriter ticket)
		{
			this._ticket = ticket;
		}

		public bool SetMainComponentId(MainComponentId mainComponent)
		{
			// Uses the case-insensitive overload, so setting "abc" over "ABC" counts as unchanged
			// and returns false. A null current id compares unequal and is replaced. mainComponent
			// itself must not be null.
			if (mainComponent.Equals(this._ticket.MainComponentId))
			{
				return false;
			}

			this._ticket.SetMainComponentId(mainComponent);
			return true;
		}
	}
}
