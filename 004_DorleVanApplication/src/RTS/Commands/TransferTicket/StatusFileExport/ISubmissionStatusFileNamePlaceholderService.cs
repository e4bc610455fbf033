/*
 * Replaces the placeholders in a status file name with values from the given submission status
 * file.
 */
using DorleVan.Domain.Contexts.Submission;

namespace DorleVan.Application.RTS.Commands.TransferTicket.StatusFileExport
{
    public interface ISubmissionStatusFileNamePlaceholderService
    {
        string FillPlaceholders(SubmissionStatusFile submissionStatusFile);
    }
}
