/*
 * Carries the outcome of preparing a support ticket: a status message, the result options, an
 * optional error description and attachment info. The constructor is private, so instances come
 * only from the two static factories. Success is derived from the options rather than stored.
 */
using DorleVan.Application.GarritecSupportService.Commands.PrepareTicket;

namespace DorleVan.Application.Navigation.NavigationPageViewModels.Transfer;

public class TransferResult
{
    private TransferResult(
        string stateMessage,
        IEnumerable<SubmissionResultOption> submissionResultOptions,
        GarritecSupportService.Attachments.UploadAttachmentInfo uploadAttachmentInfo,
        PrepareTicketErrorDescription transferTicketErrorDescription)
    {
        StateMessage = stateMessage;
        UploadAttachmentInfo = uploadAttachmentInfo;
        TransferTicketErrorDescription = transferTicketErrorDescription;

        // A null option list becomes an empty list, so Success then reads false instead of
        // throwing.
        if (submissionResultOptions == null)
        {
            SubmissionResultOptions = new List<SubmissionResultOption>();
        }
        else
        {
            SubmissionResultOptions = submissionResultOptions;
        }
    }

    public string StateMessage { get; }
    public IEnumerable<SubmissionResultOption> SubmissionResultOptions { get; }
    /// <summary>
    /// True when the options contain Success, so FromError given options that include Success would
    /// also report success.
    /// </summary>
    public bool Success => SubmissionResultOptions.Contains(SubmissionResultOption.Success);
    public PrepareTicketErrorDescription TransferTicketErrorDescription { get; }
    public GarritecSupportService.Attachments.UploadAttachmentInfo UploadAttachmentInfo { get; }

    public static TransferResult FromError(
        string stateMessage,
        IEnumerable<SubmissionResultOption> submissionErrorOptions,
        PrepareTicketErrorDescription prepareTicketErrorDescription)
    {
        // Attachment info is null here, as in FromSuccess.
        return new TransferResult(stateMessage, submissionErrorOptions, null, prepareTicketErrorDescription);
    }

    public static TransferResult FromSuccess(string stateMessage)
    {
        return new TransferResult(stateMessage, new List<SubmissionResultOption> { SubmissionResultOption.Success },
            null, null);
    }
}
