/*
 * Passes device data to the ticket, where SetDiagnosisDevice merges it field by field with any
 * existing device.
 */
namespace DorleVan.Domain.Contexts.TicketData.Setters
{
	internal class TicketDiagnosisDeviceSetter : ITicketDiagnosisDeviceSetter
	{
		private readonly ITicketDataWriter _ticket;

		public TicketDiagnosisDeviceSetter(ITicketDataWriter ticket)
		{
			_ticket = ticket;
		}

		public void SetDiagnosisDevice(DiagnosisDevice diagnosisDevice)
		{
			_ticket.SetDiagnosisDevice(diagnosisDevice);
		}
	}
}
