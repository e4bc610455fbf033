/*
 * Sets a ticket's category identifier and returns a bool result.
 */
namespace DorleVan.Domain.Contexts.TicketData.Setters
{
	public interface ITicketCategoryIdSetter
	{
		bool SetCategoryId(CategoryId categoryId);
	}
}
