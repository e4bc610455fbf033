/*
 * Immutable device data in which every field may be null. TicketData.SetDiagnosisDevice treats
 * null as "keep the current value" when merging.
 */
namespace DorleVan.Domain.Contexts.TicketData
{
	public class DiagnosisDevice
	{
		public DiagnosisDevice(string systemNumber, string hardwareId, bool? isLocatedInChina)
		{
			SystemNumber = systemNumber;
			HardwareId = hardwareId;
			IsLocatedInChina = isLocatedInChina;
		}

		public string SystemNumber { get; }
		public string HardwareId { get; }
		public bool? IsLocatedInChina { get; }
	}
}
