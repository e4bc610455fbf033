/*
 * Splits one user DTO into a domain user detail and a workshop.
 */
using DorleVan.Domain.Contexts.TicketData.Users;
using DorleVan.Infrastructure.QUARAVEX.DataTransferObjects;

namespace DorleVan.Infrastructure.QUARAVEX.Mappings;

public class UserDataMapper : IUserDataMapper
{
    /// <summary>
    /// A null UserId means no user, so this returns null even when name or contact fields are set.
    /// An empty UserId still yields a detail.
    /// </summary>
    public UserDetail? FromDtoToUserDetail(UserDataDto dto)
    {
        if (dto.UserId is not null)
        {
            return new UserDetail(dto.UserLastName, dto.UserFirstName, dto.UserEMail, dto.UserTelno);
        }
        return null;
    }

    public Domain.Contexts.TicketData.Workshop FromDtoToWorkshop(UserDataDto dto)
    {
        return new Domain.Contexts.TicketData.Workshop(dto.OutletId, new Domain.Contexts.TicketData.WorkshopDetail(null, dto.WsCode));
    }
}
