/*
 * Immutable name and outlet code strings, stored exactly as given.
 */
namespace DorleVan.Domain.Contexts.TicketData
{
	public class WorkshopDetail
	{
		public WorkshopDetail(string name, string outletCode)
		{
			Name = name;
			OutletCode = outletCode;
		}

		public string Name { get; }
		public string OutletCode { get; }
	}
}
