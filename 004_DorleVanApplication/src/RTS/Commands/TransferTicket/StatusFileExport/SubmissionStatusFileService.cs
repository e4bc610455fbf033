/*
 * Writes a status file for a submission by first deriving the file name from the placeholder
 * template and then handing both the file and that name to the writer.
 */
using System.Threading.Tasks;
using Common.Logging;
using DorleVan.Domain.Contexts.Submission;

namespace DorleVan.Application.RTS.Commands.TransferTicket.StatusFileExport
{
    public class SubmissionStatusFileService : ISubmissionStatusFileService
    {
        private readonly IStatusFileWriter _statusFileWriter;
        private readonly ISubmissionStatusFileNamePlaceholderService _submissionStatusFileNamePlaceholderService;

        public SubmissionStatusFileService(IStatusFileWriter statusFileWriter, ISubmissionStatusFileNamePlaceholderService submissionStatusFileNamePlaceholderService)
        {
            _statusFileWriter = statusFileWriter;
            _submissionStatusFileNamePlaceholderService = submissionStatusFileNamePlaceholderService;
        }

        public async Task CreateStatusFile(SubmissionStatusFile submissionStatusFile)
        {
            // Exceptions from naming or writing are not caught here; TransferTicketService logs
            // them and still reports the transfer as a success.
            var filename = _submissionStatusFileNamePlaceholderService.FillPlaceholders(submissionStatusFile);
            await _statusFileWriter.WriteStatusFile(submissionStatusFile, filename);
        }
    }
}
