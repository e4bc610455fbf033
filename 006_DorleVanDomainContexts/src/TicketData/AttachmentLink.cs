/*
 * Immutable pair of a Guid and a deeplink string, both set once through the constructor.
 */
namespace DorleVan.Domain.Contexts.TicketData
{
	public class AttachmentLink
	{
		public AttachmentLink(System.Guid uuid, string deeplink)
		{
			Uuid = uuid;
			Deeplink = deeplink;
		}

		public System.Guid Uuid { get; }
		public string Deeplink { get; }
	}
}
