/*
 * Query for user details by user. The handler always logs an error and throws
 * NotSupportedException.
 */
using MediatR;
using Microsoft.Extensions.Logging;
using DorleVan.CrossCutting;
using DorleVan.Domain.Contexts.TicketData.Users;
using System.Reflection;

namespace DorleVan.Application.XDIAG.Queries.GetUserDetails;

public class UserDetailsQuery : IRequest<User>
{
    public UserDetailsQuery(User user)
    {
        User = user;
    }

    public User User { get; }
}

public class UserDetailsQueryHandler : IRequestHandler<UserDetailsQuery, User>
{
    private static readonly ILogger Logger = LoggerProvider.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

    /// <summary>
    /// Because the method is async, the exception is stored in the returned task and surfaces when
    /// it is awaited.
    /// </summary>
    public async Task<User> Handle(UserDetailsQuery request, CancellationToken cancellationToken)
    {
        Logger.LogError("Cannot handle query! Not supported exception will be thrown.");
        throw new NotSupportedException("As of now there is no api to get data for a given user id!");
    }
}
