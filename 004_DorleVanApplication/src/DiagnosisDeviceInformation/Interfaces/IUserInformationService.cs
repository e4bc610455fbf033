/*
 * Requests user details asynchronously with XDIAG query settings and a cancellation token; unlike
 * IUserDataService, its result type is not nullable.
 */
namespace DorleVan.Application.DiagnosisDeviceInformation.Interfaces;

using System.Threading;
using System.Threading.Tasks;
using Domain.Contexts.TicketData.Users;
using XDIAG.Queries;

public interface IUserInformationService
{
    Task<UserDetail> RequestUserData(
        XdiagQuerySettings xdiagQuerySettings,
        CancellationToken cancellationToken
    );
}
