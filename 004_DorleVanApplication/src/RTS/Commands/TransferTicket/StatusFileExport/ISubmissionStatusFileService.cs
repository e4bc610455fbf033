/*
 * Creates the status file for one submission asynchronously; how the path and writing are handled
 * is left to implementations.
 */
using System.Threading.Tasks;
using DorleVan.Domain.Contexts.Submission;

namespace DorleVan.Application.RTS.Commands.TransferTicket.StatusFileExport
{
    public interface ISubmissionStatusFileService
    {
        Task CreateStatusFile(SubmissionStatusFile submissionStatusFile);
    }
}
