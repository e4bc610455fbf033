/*
 * Sets a ticket's main component id and reports whether the stored value changed.
 */
namespace DorleVan.Domain.Contexts.TicketData.Setters
{
	public interface ITicketMainComponentIdSetter
	{
		bool SetMainComponentId(MainComponentId mainComponent);
	}
}
