/*
 * Immutable wrapper around the path string of one file attached to a ticket.
 */
namespace DorleVan.Domain.Contexts.TicketData.Attachments
{
	using System.Diagnostics.CodeAnalysis;

	[ExcludeFromCodeCoverage]
	public class TicketFile
	{
		public TicketFile(string path)
		{
			Path = path;
		}

		public string Path { get; }
	}
}
