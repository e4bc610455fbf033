/*
 * Stands in for the file picker by returning a fixed list of three attachment paths, building a
 * new list on every call, without showing a dialog.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using DorleVan.Application.Attachment.Interfaces;
using DorleVan.Domain.Contexts.TicketData.Attachments;

namespace DorleVan.Infrastructure.FileSelection.Simulation
{
  [ExcludeFromCodeCoverage]
  public class FileSelectionDialogServiceSimulation : IFileSelectionDialogService
  {
    public IEnumerable<TicketFile> ShowDialog()
    {
      return new List<TicketFile>
      {
        new(@"C:\userdata\media\20200902-2.mp4"),
        new(@"C:\userdata\media\20200330-3.jpg"),
        new(@"C:\userdata\media\packages.config")
      };
    }
  }
}
