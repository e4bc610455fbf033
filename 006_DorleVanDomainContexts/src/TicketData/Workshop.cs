/*
 * Workshop data with a normalized outlet id: null or empty becomes null and other values are
 * trimmed, so " 42 " becomes "42".
 */
namespace DorleVan.Domain.Contexts.TicketData
{
	public class Workshop
	{
		public Workshop(string outletId, WorkshopDetail workshopDetail)
		{
			OutletId = string.IsNullOrEmpty(outletId) ? null : outletId.Trim();
			WorkshopDetail = workshopDetail;
		}

		public string OutletId { get; }
		public WorkshopDetail WorkshopDetail { get; }
	}
}
