/*
 * Writes a submission status file asynchronously to the given file path.
 */
using System.Threading.Tasks;
using DorleVan.Domain.Contexts.Submission;

namespace DorleVan.Application.RTS.Commands.TransferTicket.StatusFileExport
{
    public interface IStatusFileWriter
    {
        Task WriteStatusFile(SubmissionStatusFile submissionStatusFile, string filePath);
    }
}
