/*
 * Provides the current user and the current workshop from a single source of user DTOs, mapping
 * the same DTO in two different ways.
 */
using DorleVan.Application.DiagnosisDeviceInformation.Interfaces;

using Users = DorleVan.Domain.Contexts.TicketData.Users;

namespace DorleVan.Infrastructure.QUARAVEX;

public class UserDataService : IUserDataService
{
    private readonly Mappings.IUserDataMapper _mapper;
    private readonly Context.IUserContextService _service;

    public UserDataService(Mappings.IUserDataMapper mapper, Context.IUserContextService service)
    {
        _mapper = mapper;
        _service = service;
    }

    /// <summary>
    /// Each of these methods fetches a fresh DTO. Asking for both the user and the workshop
    /// therefore costs two context calls, and each pays its own delay when the simulation services
    /// are wired.
    /// </summary>
    public async Task<Users.UserDetail?> GetCurrentAuthenticatedUserData(CancellationToken cancellationToken)
    {
        DataTransferObjects.UserDataDto? bo = await _service.GetDataFromQuaravex();
        if (bo is not null)
        {
            return _mapper.FromDtoToUserDetail(bo);
        }
        return null;
    }

    public async Task<Domain.Contexts.TicketData.Workshop?> GetCurrentWorkshopData()
    {
        DataTransferObjects.UserDataDto? bo = await _service.GetDataFromQuaravex();
        if (bo is not null)
        {
            return _mapper.FromDtoToWorkshop(bo);
        }
        return null;
    }
}
