using DorleVan.Application.DiagnosisDeviceInformation.Commands.LoadDeviceInformation.Loaders.Base;
using DorleVan.Domain.Contexts.TicketData.Users;

namespace DorleVan.Application.DiagnosisDeviceInformation.Commands.LoadDeviceInformation.Loaders.Interfaces;

/// <summary>
/// Loads the details of the signed-in user.
/// </summary>
public interface IAuthenticatedUserInfoLoader : IDeviceInformationLoader<UserDetail>
{
}
