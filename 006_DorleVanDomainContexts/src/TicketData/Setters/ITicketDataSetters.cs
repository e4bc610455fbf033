/*
 * Hands out one narrow setter object per ticket part. In TicketData, each call returns a new
 * setter that writes back to that same ticket.
 */
namespace DorleVan.Domain.Contexts.TicketData.Setters
{
	public interface ITicketDataSetters
	{
		ITicketAttachmentLinkSetter GetAttachmentLinkSetter();
		ITicketAuthenticatedUserSetter GetAuthenticatedUserSetter();
		ITicketDiagnosisDeviceSetter GetDiagnosisDeviceSetter();
		ITicketFilesSetter GetFilesSetter();
		ITicketIncidentSetter GetIncidentSetter();
		ITicketMainComponentIdSetter GetMainComponentIdSetter();
		ITicketSourceApplicationSetter GetSourceApplicationSetter();
		ITicketVehicleContextSetter GetVehicleContextSetter();
		ITicketWorkshopSetter GetWorkshopSetter();
	}
}
