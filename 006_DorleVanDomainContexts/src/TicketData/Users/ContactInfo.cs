/*
 * Immutable contact choice: whether an additional contact person is used, and that person's text.
 */
namespace DorleVan.Domain.Contexts.TicketData.Users
{
    public class ContactInfo
    {
        public ContactInfo(bool useAdditionalContactPerson, string additionalContactPerson)
        {
            UseAdditionalContactPerson = useAdditionalContactPerson;
            AdditionalContactPerson = additionalContactPerson;
        }

        public bool UseAdditionalContactPerson { get; }
        public string AdditionalContactPerson { get; }
    }
}
