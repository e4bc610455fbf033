/*
 * Keeps one shared component list and pairs it with whatever ticket is passed to Create, building
 * a new service each time. The list is held by reference, so later changes to it show in every
 * service.
 */
namespace DorleVan.Domain.Contexts.TicketData
{
	using System.Collections.Generic;

	public class TicketPlusConfigurationServiceFactory : ITicketPlusConfigurationServiceFactory
	{
		private readonly List<MainComponent> _mainComponents;

		public TicketPlusConfigurationServiceFactory(List<MainComponent> mainComponents)
		{
			_mainComponents = mainComponents;
		}

		public ITicketPlusConfigurationService Create(ITicketData ticketData)
		{
			return new TicketPlusConfigurationService(ticketData, _mainComponents);
		}
	}
}
