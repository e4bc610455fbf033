/*
 * Attachment kinds with explicit values starting at 1, so the default value 0 matches neither
 * kind.
 */
namespace DorleVan.Domain.Contexts.TicketData.Attachments
{
	public enum AttachmentInfoType
	{
		SupportPackage = 1,
		Pattern = 2
	}
}
