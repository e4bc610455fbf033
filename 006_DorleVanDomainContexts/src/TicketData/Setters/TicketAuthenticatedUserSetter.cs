/*
 * Always replaces the ticket's users info with a new UsersInfo that wraps the given user. Any
 * UsersInfo the ticket held before is discarded, not merged.
 */
namespace DorleVan.Domain.Contexts.TicketData.Setters
{
	using Users;

	internal class TicketAuthenticatedUserSetter : ITicketAuthenticatedUserSetter
	{
		private readonly ITicketDataWriter _ticket;

		internal TicketAuthenticatedUserSetter(ITicketDataWriter ticket)
		{
			this._ticket = ticket;
		}

		public void SetAuthenticatedUser(AuthenticatedUser authenticatedUser)
		{
			if (this._ticket.UsersInfo == null)
			{
				this._ticket.SetUserInfo(new UsersInfo(authenticatedUser));
			}
			else
			{
				this._ticket.SetUserInfo(new UsersInfo(authenticatedUser));
			}
		}
	}
}
