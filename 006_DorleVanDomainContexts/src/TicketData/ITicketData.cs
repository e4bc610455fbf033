namespace DorleVan.Domain.Contexts.TicketData
{
	using System.Collections.Generic;
	using Attachments;
	using Setters;
	using Users;

	/// <summary>
	/// Read view of a ticket's parts, plus setter objects through ITicketDataSetters. The
	/// attachment list is derived from the selected main component rather than stored.
	/// </summary>
	public interface ITicketData : ITicketDataSetters
	{
		AttachmentLink AttachmentLink { get; }
		DiagnosisDevice DiagnosisDeviceData { get; }
		List<TicketFile> Files { get; }
		Incident Incident { get; }
		MainComponentId MainComponentId { get; }
		SourceApplication SourceApplication { get; }
		UsersInfo UsersInfo { get; }
		VehicleContext VehicleData { get; }
		Workshop Workshop { get; }

		List<AttachmentInfo> GetAttachmentListForSelectedComponent();
	}
}
