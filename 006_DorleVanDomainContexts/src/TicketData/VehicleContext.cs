/*
 * Immutable pair of vehicle id and control unit strings, stored without validation.
 */
namespace DorleVan.Domain.Contexts.TicketData
{
	public class VehicleContext
	{
		public VehicleContext(string vehicleId, string controlUnit)
		{
			VehicleId = vehicleId;
			ControlUnit = controlUnit;
		}

		public string ControlUnit { get; }
		public string VehicleId { get; }
	}
}
