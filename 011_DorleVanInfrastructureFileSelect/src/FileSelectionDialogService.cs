/*
 * Lets the user pick one or more files with the Windows open dialog and wraps each chosen path as
 * a TicketFile attachment.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Microsoft.Win32;
using DorleVan.Application.Attachment.Interfaces;
using DorleVan.Domain.Contexts.TicketData.Attachments;

namespace DorleVan.Infrastructure.FileSelection
{
  /// <summary>
  /// Class FileSelectionDialogService.
  /// Implements the <see cref="IFileSelectionDialogService" />.
  /// </summary>
  /// <seealso cref="IFileSelectionDialogService" />
  [ExcludeFromCodeCoverage]
  public class FileSelectionDialogService : IFileSelectionDialogService
  {
    /// <summary>
    /// Returns an empty list when the dialog is cancelled; otherwise it returns one TicketFile per
    /// usable path, in the order the dialog reports them.
    /// </summary>
    public IEnumerable<TicketFile> ShowDialog()
    {
      List<TicketFile> ticketFiles = [];
      OpenFileDialog openFileDialog = new()
      {
        Multiselect = true
      };

      if (openFileDialog.ShowDialog() == true)
      {
        foreach (var filePath in openFileDialog.FileNames)
        {
          // Paths that are null, empty or only whitespace are skipped rather than turned into
          // attachments.
          if (!string.IsNullOrEmpty(filePath) && !string.IsNullOrWhiteSpace(filePath))
          {
            ticketFiles.Add(new TicketFile(filePath));
          }
        }
      }

      return ticketFiles;
    }
  }
}
