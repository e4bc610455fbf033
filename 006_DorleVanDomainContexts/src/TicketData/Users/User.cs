/*
 * Base user with an id and details. Null or empty ids become null and other ids are trimmed, so "
 * u1 " becomes "u1" and an all-space id becomes an empty string.
 */
namespace DorleVan.Domain.Contexts.TicketData.Users
{
	public abstract class User
	{
		public User(string userId, UserDetail userDetail)
		{
			UserId = string.IsNullOrEmpty(userId) ? null : userId.Trim();
			UserDetail = userDetail;
		}

		public UserDetail UserDetail { get; }
		public string UserId { get; }
	}
}
