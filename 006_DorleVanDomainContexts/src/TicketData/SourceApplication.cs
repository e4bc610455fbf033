/*
 * Immutable wrapper around one label string.
 */
namespace DorleVan.Domain.Contexts.TicketData
{
	public class SourceApplication
	{
		public SourceApplication(string label)
		{
			Label = label;
		}

		public string Label { get; }
	}
}
