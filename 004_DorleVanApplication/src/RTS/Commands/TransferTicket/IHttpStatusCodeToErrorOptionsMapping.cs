/*
 * Maps an HTTP status code from a submission to the SubmissionResultOption values for that error;
 * several options may come back.
 */
using System.Collections.Generic;
using DorleVan.Application.Navigation.NavigationPageViewModels.Transfer;

namespace DorleVan.Application.RTS.Commands.TransferTicket
{
    public interface IHttpStatusCodeToErrorOptionsMapping
    {
        IEnumerable<SubmissionResultOption> SubmissionErrors(int httpStatusCode); 
    }
}
