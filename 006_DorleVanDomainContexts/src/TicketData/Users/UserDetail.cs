/*
 * Immutable name and contact fields stored as given. The constructor takes lastname before
 * firstname, so positional calls must keep that order.
 */
namespace DorleVan.Domain.Contexts.TicketData.Users
{
	public class UserDetail
	{
		public UserDetail(string lastname, string firstname, string mail, string telephone)
		{
			Lastname = lastname;
			Firstname = firstname;
			Mail = mail;
			Telephone = telephone;
		}

		public string Firstname { get; }
		public string Lastname { get; }
		public string Mail { get; }
		public string Telephone { get; }
	}
}
