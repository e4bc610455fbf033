/*
 * Write contract that the setter objects call into; each Set method replaces one ticket part.
 * Because the interface is internal, code outside the assembly cannot refer to it and must use the
 * setters that ITicketDataSetters hands out.
 */
namespace DorleVan.Domain.Contexts.TicketData
{
	using System.Collections.Generic;
	using Attachments;
	using Setters;
	using Users;

	internal interface ITicketDataWriter : ITicketData
	{
		void SetAttachmentLink(AttachmentLink attachmentLink);
		void SetDiagnosisDevice(DiagnosisDevice diagnosisDevice);
		void SetFiles(IEnumerable<TicketFile> files);
		void SetIncident(Incident incident);
		void SetMainComponentId(MainComponentId mainComponentId);
		void SetSourceApplication(SourceApplication sourceApplication);
		void SetUserInfo(UsersInfo usersInfo);
		void SetVehicleContext(VehicleContext vehicleContext);
		void SetWorkshop(Workshop workshop);
	}
}
