/*
 * Builds a configuration service bound to the ticket data passed in.
 */
namespace DorleVan.Domain.Contexts.TicketData
{
	public interface ITicketPlusConfigurationServiceFactory
	{
		ITicketPlusConfigurationService Create(ITicketData ticketData);
	}
}
