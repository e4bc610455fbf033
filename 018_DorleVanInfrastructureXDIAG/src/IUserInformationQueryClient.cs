/*
 * Declares an asynchronous query that takes XDIAG query settings and a cancellation token and
 * yields user information as a transfer object.
 */
using DorleVan.Application.XDIAG.Queries;
using DorleVan.Infrastructure.XDIAG.DataTransferObjects;

namespace DorleVan.Infrastructure.XDIAG;

public interface IUserInformationQueryClient
{
    Task<UserInformationDto> GetData(XdiagQuerySettings xdiagQuerySettings, CancellationToken cancellationToken);
}
