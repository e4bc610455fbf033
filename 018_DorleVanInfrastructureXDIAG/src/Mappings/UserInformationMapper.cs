/*
 * Builds a domain UserDetail from the XDIAG user information, passing on name, first name, e-mail
 * and telephone number; the fax number and user ID are not carried over.
 */
using DorleVan.Domain.Contexts.TicketData.Users;
using DorleVan.Infrastructure.XDIAG.DataTransferObjects;

namespace DorleVan.Infrastructure.XDIAG.Mappings
{
  /// <summary>
  /// Maps <see cref="UserInformationDto" /> to <see cref="UserDetail" />
  /// </summary>
  public class UserInformationMapper : IUserInformationMapper
  {
    public UserDetail FromDto(UserInformationDto dto)
    {
      return new UserDetail(dto.UserName, dto.UserFName, dto.UserEMail, dto.UserTelNr);
    }
  }
}
