/*
 * Passes contact information to a ticket through SetUserInfo.
 */
using DorleVan.Domain.Contexts.TicketData.Users;

namespace DorleVan.Domain.Contexts.TicketData.Setters
{
	public interface ITicketContactInfoSetter
	{
		void SetUserInfo(ContactInfo contactInfo);
	}
}
