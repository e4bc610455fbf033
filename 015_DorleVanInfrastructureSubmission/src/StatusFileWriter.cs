/*
 * Live status-file writer that maps the domain status file to the DTO, serializes it as indented
 * JSON, logs the path and full content at info level, and writes the text to filePath through the
 * injected IFile wrapper.
 */
using System;
using Common.Logging;
using Newtonsoft.Json;
using SupportToolSystemWrapper.Interfaces;
using System.Threading.Tasks;
using DorleVan.Domain.Contexts.Submission;
using DorleVan.Application.RTS.Commands.TransferTicket.StatusFileExport;

namespace DorleVan.Infrastructure.SubmissionStatusFile
{
    public class StatusFileWriter : IStatusFileWriter
    {
        private static readonly ILog Logger = LogManager.GetLogger(
            System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        private readonly ISubmissionStatusFileMapper _mapper;
        private readonly IFile _fileInstance;

        public StatusFileWriter(ISubmissionStatusFileMapper mapper, IFile fileInstance)
        {
            _mapper = mapper;
            _fileInstance = fileInstance;
        }

        public async Task WriteStatusFile(DorleVan.Domain.Contexts.Submission.SubmissionStatusFile submissionStatusFile, string filePath)
        {
            Logger.Info($"Writing status file to {filePath}.");
            // The same mapper and serializer call as the simulation writer, so live and dry-run
            // output match for the same input.
            var statusFileDto = _mapper.FromDomain(submissionStatusFile);
            var jsonString = JsonConvert.SerializeObject(statusFileDto, Formatting.Indented);
            Logger.Info($"Status file content: {jsonString}.");

            // The using block disposes the stream writer from CreateText even if a write throws,
            // which releases the file handle.
            using (var fileWriter = _fileInstance.CreateText(filePath).StreamWriterInstance)
            {
                await fileWriter.WriteAsync(jsonString);
                // Pushes any buffered text to the file before the writer is disposed.
                await fileWriter.FlushAsync();
            }
        }
    }
}
