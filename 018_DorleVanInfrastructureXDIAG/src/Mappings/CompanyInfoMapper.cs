/*
 * Builds a domain Workshop from the XDIAG Company element, passing OutletId as the first argument
 * and Name with OutletCode into the WorkshopDetail.
 */
using DorleVan.Domain.Contexts.TicketData;
using DorleVan.Infrastructure.XDIAG.DataTransferObjects;

namespace DorleVan.Infrastructure.XDIAG.Mappings
{
  /// <summary>
  /// Maps <see cref="Company" /> to <see cref="Workshop" />
  /// </summary>
  public class CompanyInfoMapper : ICompanyInfoMapper
  {
    public Workshop FromDto(Company dto)
    {
      return new Workshop(dto.OutletId, new WorkshopDetail(dto.Name, dto.OutletCode));
    }
  }
}
