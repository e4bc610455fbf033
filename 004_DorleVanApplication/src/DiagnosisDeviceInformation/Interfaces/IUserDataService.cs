/*
 * Gives the authenticated user's details and the current workshop; both results are nullable, and
 * only the user lookup takes a cancellation token.
 */
namespace DorleVan.Application.DiagnosisDeviceInformation.Interfaces;

using System.Threading;
using System.Threading.Tasks;
using Domain.Contexts.TicketData;
using Domain.Contexts.TicketData.Users;

public interface IUserDataService
{
    Task<UserDetail?> GetCurrentAuthenticatedUserData(CancellationToken cancellationToken);

    Task<Workshop?> GetCurrentWorkshopData();
}
