/*
 * Stands in for the save service without showing a dialog or writing to disk. The chosen location
 * is always the temp directory, and the saved text is only kept in memory.
 */
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Threading.Tasks;
using DorleVan.Application.Common.Interfaces;
using DorleVan.Application.FileDialog;

namespace DorleVan.Infrastructure.FileSelection.Simulation
{
  [ExcludeFromCodeCoverage]
  public class FileSaveDialogServiceSimulation : IFileSaveDialogService
  {
    /// <summary>
    /// Holds the text from the most recent SaveText call; it is null until the first call.
    /// </summary>
    public string LastTicketText
    {
      get; private set;
    }

    public FileSaveLocationResult GetFileSaveLocation(string suggestedFileName)
    {
      // Returns the temp folder path itself, not a file inside it, so the suggested file name is
      // ignored.
      return new FileSaveLocationResultSuccess(Path.GetTempPath());
    }

    public Task SaveText(string filePath, string ticketText, bool openExplorerAndSelectFile = false)
    {
      LastTicketText = ticketText;
      return Task.CompletedTask;
    }
  }
}
