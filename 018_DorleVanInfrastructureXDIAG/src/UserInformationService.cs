/*
 * Turns the XDIAG user information query into a domain UserDetail. The query client fetches the
 * DTO, AssertNotEmpty rejects replies that carry no data, and the mapper converts the rest.
 */
using System;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using DorleVan.Application.Common.Exceptions;
using DorleVan.Application.DiagnosisDeviceInformation.Interfaces;
using DorleVan.Application.XDIAG.Queries;
using DorleVan.CrossCutting;
using DorleVan.Domain.Contexts.TicketData.Users;
using DorleVan.Infrastructure.XDIAG.DataTransferObjects;
using DorleVan.Infrastructure.XDIAG.Mappings;

namespace DorleVan.Infrastructure.XDIAG
{
  /// <summary>
  /// XDIAG implementation of <see cref="IUserInformationService" />
  /// </summary>
  public class UserInformationService : IUserInformationService
  {
    private readonly IUserInformationQueryClient _client;
    private readonly IUserInformationMapper _mapper;
    private static readonly ILogger Logger = LoggerProvider.GetLogger(MethodBase.GetCurrentMethod()?.DeclaringType);

    public UserInformationService(IUserInformationMapper mapper, IUserInformationQueryClient client)
    {
      _mapper = mapper;
      _client = client;
    }

    public async Task<UserDetail> RequestUserData(XdiagQuerySettings xdiagQuerySettings, CancellationToken cancellationToken)
    {
      UserInformationDto dto = AssertNotEmpty(await _client.GetData(xdiagQuerySettings, cancellationToken));
      return _mapper.FromDto(dto);
    }

    private static UserInformationDto AssertNotEmpty(UserInformationDto? dto)
    {
      // Throws only when the DTO is null or all six fields are null or empty. A single value, e.g.
      // only UserID, passes, and the mapper then receives null name, first name, e-mail and
      // telephone. The simulated client's all-null DTO always ends here.
      if (dto == null ||
          string.IsNullOrEmpty(dto.UserEMail) && string.IsNullOrEmpty(dto.UserFName) && string.IsNullOrEmpty(dto.UserFaxNr)
          && string.IsNullOrEmpty(dto.UserID) && string.IsNullOrEmpty(dto.UserName) && string.IsNullOrEmpty(dto.UserTelNr))
      {
        Logger.LogInformation("Response is empty.");
        throw new UserInfoServiceException("Response is empty.");
      }

      return dto;
    }
  }
}
