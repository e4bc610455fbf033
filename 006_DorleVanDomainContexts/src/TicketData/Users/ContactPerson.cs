/*
 * A User subtype with no added members; its arguments pass unchanged to the base constructor.
 */
namespace DorleVan.Domain.Contexts.TicketData.Users {
    public class ContactPerson: User {
        public ContactPerson( string userId, UserDetail userDetail ): base( userId, userDetail ) { }
    }
}
