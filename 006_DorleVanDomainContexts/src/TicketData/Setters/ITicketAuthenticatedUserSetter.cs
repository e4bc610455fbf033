/*
 * Contract for assigning the ticket's authenticated user.
 */
namespace DorleVan.Domain.Contexts.TicketData.Setters
{
	using Users;

	public interface ITicketAuthenticatedUserSetter
	{
		void SetAuthenticatedUser(AuthenticatedUser authenticatedUser);
	}
}
