/*
 * Sets a ticket's component identifier and returns a bool result.
 */
namespace DorleVan.Domain.Contexts.TicketData.Setters
{
	public interface ITicketComponentIdSetter
	{
		bool SetComponentId(ComponentId componentId);
	}
}
