/*
 * Holds the status file path template whose [FILEDATETIME], [FIN] and [DIOGENESENAME] tokens
 * SubmissionStatusFileNamePlaceholderService replaces.
 */
namespace DorleVan.Application.RTS.Commands.TransferTicket.StatusFileExport
{
    public class StatusFileExportSettings : IStatusFileExportSettings
    {
        public string FilePathWithPlaceholders { get; private set; }

        public StatusFileExportSettings(string filePathWithPlaceholders)
        {
            FilePathWithPlaceholders = filePathWithPlaceholders;
        }
    }
}
