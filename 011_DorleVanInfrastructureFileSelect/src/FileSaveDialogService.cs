/*
 * Asks the user for a save location through the Windows save dialog, starting in the Documents
 * folder, and writes text to the chosen path. It can optionally open Explorer with the written
 * file selected.
 */
using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Threading.Tasks;
using Microsoft.Win32;
using DorleVan.Application.Common.Interfaces;
using DorleVan.Application.FileDialog;
using EnvironmentIfc = SupportToolSystemWrapper.Interfaces.IEnvironment;

namespace DorleVan.Infrastructure.FileSelection
{
  [ExcludeFromCodeCoverage]
  public class FileSaveDialogService : IFileSaveDialogService
  {
    private readonly EnvironmentIfc _environmentInstance;

    public FileSaveDialogService(EnvironmentIfc environmentInstance)
    {
      _environmentInstance = environmentInstance;
    }

    /// <summary>
    /// Returns a success result holding the full chosen path only when the dialog reports true; any
    /// other outcome gives a canceled result.
    /// </summary>
    public FileSaveLocationResult GetFileSaveLocation(string suggestedFileName)
    {
      SaveFileDialog saveFileDialog = new()
      {
        InitialDirectory = _environmentInstance.GetFolderPath(Environment.SpecialFolder.MyDocuments),
        FileName = suggestedFileName
      };

      // ShowDialog returns a nullable bool, so it is compared with true rather than used directly
      // as a condition.
      var isFileSelected = saveFileDialog.ShowDialog();
      if (isFileSelected == true)
      {
        return new FileSaveLocationResultSuccess(saveFileDialog.FileName);
      }

      return new FileSaveLocationResultCanceled();
    }

    public async Task SaveText(string filePath, string ticketText, bool openExplorerAndSelectFile = false)
    {
      // File.CreateText replaces any existing file at the path; the using declaration disposes the
      // writer when the method ends, which is after Explorer has been started.
      using var fileWriter = File.CreateText(filePath);
      await fileWriter.WriteAsync(ticketText);
      await fileWriter.FlushAsync();
      if (openExplorerAndSelectFile)
      {
        // The path is quoted so paths with spaces still select the right file; the started process
        // is neither awaited nor kept.
        _ = Process.Start("explorer.exe", "/select, \"" + filePath + "\"");
      }
    }
  }
}
