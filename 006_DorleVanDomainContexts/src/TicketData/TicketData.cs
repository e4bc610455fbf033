/*
 * Holds the parts of a support ticket and is the one place they are written. Reads go through
 * properties with private setters. Writes come either through the Set methods directly or through
 * the objects returned by the Get...Setter methods, each of which wraps this instance and calls
 * back into those Set methods. The attachment list is not stored; it is computed on demand from
 * the selected main component by a configuration service built for each call.
 */
namespace DorleVan.Domain.Contexts.TicketData
{
	using System.Collections.Generic;
	using System.Linq;
	using Attachments;
	using Setters;
	using Users;

	public class TicketData : ITicketDataWriter
	{
		/// <summary>
		/// Used only to build a configuration service bound to this ticket when the attachment list
		/// is requested.
		/// </summary>
		private readonly ITicketPlusConfigurationServiceFactory _ticketPlusConfigurationServiceFactory;

		public TicketData(
			ITicketPlusConfigurationServiceFactory ticketPlusConfigurationServiceFactory,
			List<TicketFile> files,
			DiagnosisDevice diagnosisDeviceData,
			MainComponentId mainComponentId,
			UsersInfo usersInfo,
			VehicleContext vehicleData,
			Workshop workshop,
			Incident incident,
			AttachmentLink attachmentLink,
			SourceApplication sourceApplication)
		{
			this._ticketPlusConfigurationServiceFactory = ticketPlusConfigurationServiceFactory;
			this.Files = files;
			this.DiagnosisDeviceData = diagnosisDeviceData;
			this.MainComponentId = mainComponentId;
			this.UsersInfo = usersInfo;
			this.VehicleData = vehicleData;
			this.Workshop = workshop;
			this.Incident = incident;
			this.AttachmentLink = attachmentLink;
			this.SourceApplication = sourceApplication;
		}

		public AttachmentLink AttachmentLink { get; private set; }
		public DiagnosisDevice DiagnosisDeviceData { get; private set; }
		public List<TicketFile> Files { get; private set; }
		public Incident Incident { get; private set; }
		public MainComponentId MainComponentId { get; private set; }
		public SourceApplication SourceApplication { get; private set; }
		public UsersInfo UsersInfo { get; private set; }
		public VehicleContext VehicleData { get; private set; }
		public Workshop Workshop { get; private set; }

		public List<AttachmentInfo> GetAttachmentListForSelectedComponent()
		{
			// A new service is built on every call, so it reads the current MainComponentId;
			// changing the id changes the result of the next call. With
			// TicketPlusConfigurationService, null comes back when no component matches.
			return this._ticketPlusConfigurationServiceFactory.Create(this).GetAttachmentListForSelectedComponent();
		}

		public ITicketAttachmentLinkSetter GetAttachmentLinkSetter()
		{
			// Every Get...Setter call returns a new wrapper around this instance, and any wrapper
			// a caller keeps goes on writing to this ticket.
			return new TicketAttachmentLinkSetter(this);
		}

		public ITicketAuthenticatedUserSetter GetAuthenticatedUserSetter()
		{
			return new TicketAuthenticatedUserSetter(this);
		}

		public ITicketDiagnosisDeviceSetter GetDiagnosisDeviceSetter()
		{
			return new TicketDiagnosisDeviceSetter(this);
		}

		public ITicketFilesSetter GetFilesSetter()
		{
			return new TicketFilesSetter(this);
		}

		public ITicketIncidentSetter GetIncidentSetter()
		{
			return new TicketIncidentSetter(this);
		}

		public ITicketMainComponentIdSetter GetMainComponentIdSetter()
		{
			return new TicketMainComponentIdSetter(this);
		}

		public ITicketSourceApplicationSetter GetSourceApplicationSetter()
		{
			return new TicketSourceApplicationSetter(this);
		}

		public ITicketVehicleContextSetter GetVehicleContextSetter()
		{
			return new TicketVehicleContextSetter(this);
		}

		public ITicketWorkshopSetter GetWorkshopSetter()
		{
			return new TicketWorkshopSetter(this);
		}

		public void SetAttachmentLink(AttachmentLink attachmentLink)
		{
			AttachmentLink = attachmentLink;
		}

		public void SetDiagnosisDevice(DiagnosisDevice diagnosisDevice)
		{
			// When device data already exists, incoming fields are merged into it; otherwise the
			// incoming object is stored as it is.
			if (DiagnosisDeviceData != null)
			{
				// A null field in the new data keeps the stored value. For example, stored (S1,
				// H1, false) merged with new (null, H2, null) gives (S1, H2, false). Once device
				// data exists, diagnosisDevice must not be null.
				DiagnosisDeviceData = new DiagnosisDevice(
					systemNumber: diagnosisDevice.SystemNumber ?? DiagnosisDeviceData.SystemNumber,
					hardwareId: diagnosisDevice.HardwareId ?? DiagnosisDeviceData.HardwareId,
					isLocatedInChina: diagnosisDevice.IsLocatedInChina ?? DiagnosisDeviceData.IsLocatedInChina);
			}
			else
			{
				// With nothing stored yet, the given object is kept as it is, null included.
				DiagnosisDeviceData = diagnosisDevice;
			}
		}

		public void SetFiles(IEnumerable<TicketFile> files)
		{
			// Copies into a new list so later changes to the caller's sequence do not reach the
			// ticket; files must not be null.
			Files = files.ToList();
		}

		public void SetIncident(Incident incident)
		{
			this.Incident = incident;
		}

		public void SetMainComponentId(MainComponentId mainComponentId)
		{
			MainComponentId = mainComponentId;
		}

		public void SetSourceApplication(SourceApplication sourceApplication)
		{
			this.SourceApplication = sourceApplication;
		}

		public void SetUserInfo(UsersInfo usersInfo)
		{
			UsersInfo = usersInfo;
		}

		public void SetVehicleContext(VehicleContext vehicleContext)
		{
			VehicleData = vehicleContext;
		}

		public void SetWorkshop(Workshop workshop)
		{
			this.Workshop = workshop;
		}
	}
}
