/*
 * Holds the ticket's authenticated user; it is replaced as a whole rather than edited.
 */
namespace DorleVan.Domain.Contexts.TicketData.Users
{
	public class UsersInfo
	{
		public UsersInfo(AuthenticatedUser authenticatedUser)
		{
			AuthenticatedUser = authenticatedUser;
		}

		public AuthenticatedUser AuthenticatedUser { get; }
	}
}
