/*
 * Query for workshop details. The handler always logs an error and then throws
 * NotSupportedException, so no Workshop is ever returned.
 */
using MediatR;
using Microsoft.Extensions.Logging;
using DorleVan.CrossCutting;
using DorleVan.Domain.Contexts.TicketData;
using System.Reflection;

namespace DorleVan.Application.XDIAG.Queries.GetWorkshopDetails;

public class WorkshopDetailsQuery : IRequest<Workshop>
{
    public WorkshopDetailsQuery(Workshop workshop)
    {
        Workshop = workshop;
    }

    public Workshop Workshop { get; }
}

public class WorkshopDetailsQueryHandler : IRequestHandler<WorkshopDetailsQuery, Workshop>
{
    private static readonly ILogger Logger = LoggerProvider.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

    /// <summary>
    /// Being async, the method does not throw to the caller directly: the exception faults the task
    /// and is raised on await.
    /// </summary>
    public async Task<Workshop> Handle(WorkshopDetailsQuery request, CancellationToken cancellationToken)
    {
        Logger.LogError("Cannot handle query! Not supported exception will be thrown.");
        throw new NotSupportedException("As of now there is no api to get workshop data for a given workshop or user id!");
    }
}
