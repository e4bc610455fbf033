/*
 * Maps an integer HTTP status code to a sequence of submission result options, possibly several
 * per code.
 */
using DorleVan.Application.Navigation.NavigationPageViewModels.Transfer;

namespace DorleVan.Application.GarritecSupportService.Commands.PrepareTicket;

public interface IHttpStatusCodeToErrorOptionsMapping
{
    IEnumerable<SubmissionResultOption> SubmissionErrors(int httpStatusCode);
}
