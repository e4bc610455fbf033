/*
 * Dry-run status-file writer that maps and serializes the status file in the same way as the real
 * writer, but only logs the JSON at trace level and never touches the file system.
 */
using Common.Logging;
using Newtonsoft.Json;
using System.Threading.Tasks;
using System.Diagnostics.CodeAnalysis;
using DorleVan.Domain.Contexts.Submission;
using DorleVan.Application.RTS.Commands.TransferTicket.StatusFileExport;

namespace DorleVan.Infrastructure.SubmissionStatusFile.Simulation
{
    [ExcludeFromCodeCoverage]
    public class StatusFileWriterSimulation : IStatusFileWriter
    {
        private static readonly ILog Logger = LogManager.GetLogger(
            System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        private readonly ISubmissionStatusFileMapper _mapper;

        public StatusFileWriterSimulation(ISubmissionStatusFileMapper mapper)
        {
            _mapper = mapper;
        }

        /// <summary>
        /// Returns an already completed task, so the call finishes synchronously; filePath appears
        /// only in the log message, and nothing is created at that path.
        /// </summary>
        public Task WriteStatusFile(DorleVan.Domain.Contexts.Submission.SubmissionStatusFile submissionStatusFile, string filePath)
        {
            Logger.Trace($"Writing no status file to {filePath} because of simulation mode.");
            // Mapping and serializing still run, so a mapper or serializer exception surfaces here
            // just as it would with the live writer.
            var statusFileDto = _mapper.FromDomain(submissionStatusFile);
            var jsonString = JsonConvert.SerializeObject(statusFileDto, Formatting.Indented);
            Logger.Trace($"Status file content: {jsonString}.");
            return Task.CompletedTask;
        }
    }
}
