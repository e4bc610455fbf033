/*
 * Turns the configured status file path template into a concrete path by replacing the
 * [FILEDATETIME], [FIN] and [DIOGENESENAME] tokens with values taken from a SubmissionStatusFile.
 */
using DorleVan.Domain.Contexts.Submission;

namespace DorleVan.Application.RTS.Commands.TransferTicket.StatusFileExport
{
    public class SubmissionStatusFileNamePlaceholderService : ISubmissionStatusFileNamePlaceholderService
    {
        private const string BifFallbackFin = "FINXXX";
        private const string BifFallbackDiogenese = "DIOXXX";
        private const string BifOldValueFileDateTime = "[FILEDATETIME]";
        private const string BifOldValueFin = "[FIN]";
        private const string BifOldValueDiogenesename = "[DIOGENESENAME]";
        private const string BifDateTimeExportFormat = "yyyyMMddHHmmss";

        private readonly IStatusFileExportSettings _statusFileExportSettings;

        public SubmissionStatusFileNamePlaceholderService(IStatusFileExportSettings statusFileExportSettings)
        {
            _statusFileExportSettings = statusFileExportSettings;
        }

        public string FillPlaceholders(SubmissionStatusFile submissionStatusFile)
        {
            var fileDateTimeString = submissionStatusFile.CreatedDateTime.ToString(BifDateTimeExportFormat);
            // A null, empty or whitespace FIN or Diogenes name falls back to FINXXX or DIOXXX, so
            // that token is never replaced by an empty or blank value.
            var fin = string.IsNullOrWhiteSpace(submissionStatusFile.FIN) ? BifFallbackFin : submissionStatusFile.FIN;
            var diogenesename = string.IsNullOrWhiteSpace(submissionStatusFile.Diogenes) ? BifFallbackDiogenese : submissionStatusFile.Diogenes;

            // Replace is ordinal and case-sensitive and swaps every occurrence. For example,
            // 'status_[FIN]_[FILEDATETIME].xml' with no FIN becomes 'status_FINXXX_' plus 14
            // digits in yyyyMMddHHmmss order plus '.xml'.
            return _statusFileExportSettings.FilePathWithPlaceholders
                .Replace(BifOldValueFileDateTime, fileDateTimeString)
                .Replace(BifOldValueFin, fin)
                .Replace(BifOldValueDiogenesename, diogenesename);
        }
    }
}
