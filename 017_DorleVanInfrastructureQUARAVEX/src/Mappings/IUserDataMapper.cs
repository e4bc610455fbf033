/*
 * Contract for deriving two separate domain objects, a Workshop and a UserDetail, from one
 * UserDataDto.
 */
using DorleVan.Domain.Contexts.TicketData;
using DorleVan.Domain.Contexts.TicketData.Users;
using DorleVan.Infrastructure.QUARAVEX.DataTransferObjects;

namespace DorleVan.Infrastructure.QUARAVEX.Mappings
{
    public interface IUserDataMapper
    {
        Workshop FromDtoToWorkshop(UserDataDto dto);

        UserDetail FromDtoToUserDetail(UserDataDto dto);
    }
}
