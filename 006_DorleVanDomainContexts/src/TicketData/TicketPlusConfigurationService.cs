/*
 * Finds the main component whose id matches the ticket's selected MainComponentId and returns that
 * component's attachment descriptions.
 */
namespace DorleVan.Domain.Contexts.TicketData
{
	using System.Collections.Generic;
	using System.Linq;
	using Attachments;

	public class TicketPlusConfigurationService : ITicketPlusConfigurationService
	{
		private readonly List<MainComponent> _mainComponents;
		private readonly ITicketData _ticketData;

		public TicketPlusConfigurationService(ITicketData ticketData, List<MainComponent> mainComponents)
		{
			this._ticketData = ticketData;
			this._mainComponents = mainComponents;
		}

		public List<AttachmentInfo> GetAttachmentListForSelectedComponent()
		{
			try
			{
				// Matching uses the case-insensitive MainComponentId overload. The returned list
				// is the component's own instance, not a copy.
				return this._mainComponents.First(mc => mc.Id.Equals(this._ticketData.MainComponentId)).AttachmentInfoList;
			}
			catch (System.Exception)
			{
				// No match, a null component list or any other exception during the lookup all
				// give null.
				return null;
			}
		}
	}
}
