/*
 * Contract for passing diagnosis device data into a ticket.
 */
namespace DorleVan.Domain.Contexts.TicketData.Setters
{
	public interface ITicketDiagnosisDeviceSetter
	{
		void SetDiagnosisDevice(DiagnosisDevice diagnosisDevice);
	}
}
