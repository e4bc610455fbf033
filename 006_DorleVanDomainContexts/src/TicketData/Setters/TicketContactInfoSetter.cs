/*
 * Replaces the ticket's contact information while keeping its authenticated user.
 */
namespace DorleVan.Domain.Contexts.TicketData.Setters
{
    internal class TicketContactInfoSetter : ITicketContactInfoSetter
    {
        private readonly ITicketDataWriter _ticket;

        internal TicketContactInfoSetter(ITicketDataWriter ticket)
        {
            _ticket = ticket;
        }

        public void SetUserInfo(Users.ContactInfo contactInfo)
        {
            // Builds a new UsersInfo instead of changing the existing one, so only the contact
            // info part differs.
            _ticket.SetUserInfo(new Users.UsersInfo(_ticket.UsersInfo.AuthenticatedUser, contactInfo));
        }
    }
}
