/*
 * Holds the list by reference without copying it, so later changes to the passed list show through
 * AttachmentInfos.
 */
namespace DorleVan.Domain.Contexts.TicketData.Attachments
{
	using System.Collections.Generic;
	using System.Diagnostics.CodeAnalysis;

	[ExcludeFromCodeCoverage]
	public class AttachmentInfoList
	{
		public AttachmentInfoList(List<AttachmentInfo> attachmentInfoList)
		{
			AttachmentInfos = attachmentInfoList;
		}

		public List<AttachmentInfo> AttachmentInfos { get; }
	}
}
