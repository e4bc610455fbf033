/*
 * Maps the HTTP status code of a failed ticket submission to the follow-up options offered to the
 * user, and returns each set as a new list. Status 400 offers email only. Statuses 401 and 403
 * offer retry after login plus email. Every other code, including 0, offers retry plus email.
 */
using System.Collections.Generic;
using DorleVan.Application.Navigation.NavigationPageViewModels.Transfer;

namespace DorleVan.Application.RTS.Commands.TransferTicket
{
    public class HttpStatusCodeToErrorOptionsMapping : IHttpStatusCodeToErrorOptionsMapping
    {
        public IEnumerable<SubmissionResultOption> SubmissionErrors(int httpStatusCode)
        {
            // Cases 0, 404 and 500 return exactly what the default branch returns.
            switch (httpStatusCode)
            {
                case 0:
                    return Errors(SubmissionResultOption.Retry, SubmissionResultOption.ViaEmail);

                case 400:
                    return Errors(SubmissionResultOption.ViaEmail);

                case 401:
                    return Errors(SubmissionResultOption.RetryAfterLogin, SubmissionResultOption.ViaEmail);

                case 403:
                    return Errors(SubmissionResultOption.RetryAfterLogin, SubmissionResultOption.ViaEmail);

                case 404:
                    return Errors(SubmissionResultOption.Retry, SubmissionResultOption.ViaEmail);

                case 500:
                    return Errors(SubmissionResultOption.Retry, SubmissionResultOption.ViaEmail);

                default:
                    return Errors(SubmissionResultOption.Retry, SubmissionResultOption.ViaEmail);
            }
        }

        /// <summary>
        /// Copies the params array into a fresh List, so each call hands out its own collection.
        /// </summary>
        private IEnumerable<SubmissionResultOption> Errors(params SubmissionResultOption[] list)
        {
            return new List<SubmissionResultOption>(list);
        }
    }
}
