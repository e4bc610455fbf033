/*
 * Contract for replacing the files attached to a ticket.
 */
namespace DorleVan.Domain.Contexts.TicketData.Setters
{
	using System.Collections.Generic;
	using Attachments;

	public interface ITicketFilesSetter
	{
		void SetFiles(IEnumerable<TicketFile> files);
	}
}
