/*
 * Passes files to the ticket, which copies them into a new list; a null sequence makes ToList
 * throw there.
 */
namespace DorleVan.Domain.Contexts.TicketData.Setters
{
	using System.Collections.Generic;
	using Attachments;

	internal class TicketFilesSetter : ITicketFilesSetter
	{
		private readonly ITicketDataWriter _ticket;

		internal TicketFilesSetter(ITicketDataWriter ticket)
		{
			this._ticket = ticket;
		}

		public void SetFiles(IEnumerable<TicketFile> files)
		{
			this._ticket.SetFiles(files);
		}
	}
}
