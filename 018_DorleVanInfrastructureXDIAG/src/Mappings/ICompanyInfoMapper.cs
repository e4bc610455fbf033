/*
 * Declares the conversion of a Company transfer object into a domain Workshop.
 */
using DorleVan.Domain.Contexts.TicketData;
using DorleVan.Infrastructure.XDIAG.DataTransferObjects;

namespace DorleVan.Infrastructure.XDIAG.Mappings;

public interface ICompanyInfoMapper
{
    public Workshop FromDto(Company dto);
}
