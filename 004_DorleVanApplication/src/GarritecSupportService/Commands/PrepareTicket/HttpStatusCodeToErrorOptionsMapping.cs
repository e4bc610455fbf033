/*
 * Maps an HTTP status code from a failed ticket submission to the follow-up options offered to the
 * user.
 */
using System.Collections.Generic;
using DorleVan.Application.Navigation.NavigationPageViewModels.Transfer;

namespace DorleVan.Application.GarritecSupportService.Commands.PrepareTicket;

public class HttpStatusCodeToErrorOptionsMapping : IHttpStatusCodeToErrorOptionsMapping
{
    public IEnumerable<SubmissionResultOption> SubmissionErrors(int httpStatusCode)
    {
        // Every branch includes ViaWebsite. For example, 404 or 500 hits the default arm and
        // yields Retry then ViaWebsite, while 401 and 403 offer RetryAfterLogin instead of Retry.
        return httpStatusCode switch
        {
            400 => Errors(SubmissionResultOption.ViaWebsite),
            401 => Errors(SubmissionResultOption.RetryAfterLogin, SubmissionResultOption.ViaWebsite),
            403 => Errors(SubmissionResultOption.RetryAfterLogin, SubmissionResultOption.ViaWebsite),
            _ => Errors(SubmissionResultOption.Retry, SubmissionResultOption.ViaWebsite)
        };
    }

    /// <summary>
    /// A new list is built on each call, so callers never share one options collection.
    /// </summary>
    private IEnumerable<SubmissionResultOption> Errors(params SubmissionResultOption[] list)
    {
        return new List<SubmissionResultOption>(list);
    }
}
