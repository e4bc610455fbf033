/*
 * Writes a chosen category id into a ticket through its setter interface. A null id leaves the
 * ticket's category as it was.
 */
using DorleVan.Domain.Contexts.TicketData;
using DorleVan.Domain.Contexts.TicketData.Setters;

namespace DorleVan.Application.Navigation.Common.TicketModification.ViewModelModifiers
{
    public class CategorySelectionTicketModifier : TicketModifier
    {
        private readonly CategoryId _selectedCategoryId;

        public CategorySelectionTicketModifier(CategoryId selectedCategoryId)
        {
            _selectedCategoryId = selectedCategoryId;
        }

        public override void ModifyTicket(ITicketData ticket)
        {
            // The ticket must also implement ITicketDataSetters, or the cast throws
            // InvalidCastException.
            if (_selectedCategoryId != null)
            {
                ((ITicketDataSetters) ticket).GetCategoryIdSetter().SetCategoryId(_selectedCategoryId);
            }
        }
    }
}
