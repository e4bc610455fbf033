/*
 * Gets a save location for a suggested file name, then asynchronously writes ticket text to a
 * path; the Explorer-and-select option is off by default.
 */
using DorleVan.Application.FileDialog;

namespace DorleVan.Application.Common.Interfaces;

public interface IFileSaveDialogService
{
    FileSaveLocationResult GetFileSaveLocation(string suggestedFileName);

    Task SaveText(string filePath, string ticketText, bool openExplorerAndSelectFile = false);
}
