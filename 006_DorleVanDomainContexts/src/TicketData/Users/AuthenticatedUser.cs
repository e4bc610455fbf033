/*
 * Concrete user type that adds nothing to User except that it can be instantiated.
 */
namespace DorleVan.Domain.Contexts.TicketData.Users
{
	public class AuthenticatedUser : User
	{
		public AuthenticatedUser(string userId, UserDetail userDetail)
			: base(userId, userDetail)
		{
		}
	}
}
