/*
 * Attachment description that refers to a support package by id, tagged
 * AttachmentInfoType.SupportPackage.
 */
namespace DorleVan.Domain.Contexts.TicketData.Attachments
{
	public class AttachmentFromSupportPackage : AttachmentInfo
	{
		public AttachmentFromSupportPackage(string id)
			: base(AttachmentInfoType.SupportPackage)
		{
			Id = id;
		}

		public string Id { get; }
	}
}
