/*
 * Declares the conversion of a user information transfer object into a domain UserDetail.
 */
using DorleVan.Domain.Contexts.TicketData.Users;
using DorleVan.Infrastructure.XDIAG.DataTransferObjects;

namespace DorleVan.Infrastructure.XDIAG.Mappings;

public interface IUserInformationMapper
{
    public UserDetail FromDto(UserInformationDto dto);
}
