/*
 * Base class for attachment descriptions. Each subclass passes its fixed AttachmentInfoType so
 * callers can branch on the kind.
 */
namespace DorleVan.Domain.Contexts.TicketData.Attachments
{
	public abstract class AttachmentInfo
	{
		protected AttachmentInfo(AttachmentInfoType attachmentInfoType)
		{
			AttachmentInfoType = attachmentInfoType;
		}

		public AttachmentInfoType AttachmentInfoType { get; }
	}
}
