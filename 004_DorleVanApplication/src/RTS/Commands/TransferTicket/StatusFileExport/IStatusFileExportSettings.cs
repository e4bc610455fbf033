/*
 * Holds a status file path template whose placeholders are filled per submission.
 */
namespace DorleVan.Application.RTS.Commands.TransferTicket.StatusFileExport
{
    public interface IStatusFileExportSettings
    {
        string FilePathWithPlaceholders { get; }
    }
}
