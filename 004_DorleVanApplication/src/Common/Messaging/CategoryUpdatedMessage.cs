/*
 * Carries the newly selected category id to subscribers; the id is set once at construction and is
 * read-only.
 */
using DorleVan.Domain.Contexts.TicketData;

namespace DorleVan.Application.Common.Messaging
{
    public class CategoryUpdatedMessage
    {
        public CategoryUpdatedMessage(CategoryId selectedCategoryId)
        {
            SelectedCategoryId = selectedCategoryId;
        }

        public CategoryId SelectedCategoryId { get; }
    }
}
