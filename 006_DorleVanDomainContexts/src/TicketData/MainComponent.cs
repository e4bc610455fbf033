/*
 * Configuration entry for a main component: its id, display name, icon path, skip-attachments flag
 * and attachment descriptions.
 */
namespace DorleVan.Domain.Contexts.TicketData
{
	using System.Collections.Generic;
	using System.Linq;
	using Attachments;

	public class MainComponent
	{
		public MainComponent(
			MainComponentId id,
			string displayName,
			string iconPath,
			bool skipAttachments,
			IEnumerable<AttachmentInfo> attachmentInfoList)
		{
			this.Id = id;
			this.DisplayName = displayName;
			this.IconPath = iconPath;
			this.SkipAttachments = skipAttachments;
			// Copies the sequence into a new list so later changes to the source do not affect it.
			// A null sequence leaves AttachmentInfoList null.
			this.AttachmentInfoList = attachmentInfoList?.ToList();
		}

		public List<AttachmentInfo> AttachmentInfoList { get; }
		public string DisplayName { get; }
		public string IconPath { get; }
		public MainComponentId Id { get; }
		public bool SkipAttachments { get; }
	}
}
