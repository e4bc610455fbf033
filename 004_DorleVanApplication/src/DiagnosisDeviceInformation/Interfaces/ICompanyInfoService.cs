/*
 * Requests workshop data asynchronously with XDIAG query settings, and the cancellation token lets
 * callers abort the request.
 */
namespace DorleVan.Application.DiagnosisDeviceInformation.Interfaces;

using System.Threading.Tasks;
using Domain.Contexts.TicketData;
using XDIAG.Queries;

public interface ICompanyInfoService
{
    Task<Workshop> RequestWorkshopData(
        XdiagQuerySettings xdiagQuerySettings,
        CancellationToken cancellationToken
    );
}
