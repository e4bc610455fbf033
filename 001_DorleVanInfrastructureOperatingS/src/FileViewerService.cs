/*
 * Opens a file in the application the operating system associates with it, launching it through
 * the shell from the file's own folder.
 */
using System;
using System.IO;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using DorleVan.Application.Attachment.Interfaces;

namespace DorleVan.Infrastructure.OperatingSystem;

[ExcludeFromCodeCoverage]
public class FileViewerService : IFileViewerService
{
    public void OpenFileWithSystemDefaultApplication(string path)
    {
        // A root path such as C:\ has no directory part, so this throws InvalidOperationException
        // before any process starts.
        Process.Start(new ProcessStartInfo
        {
            WorkingDirectory = Path.GetDirectoryName(path) ?? throw new InvalidOperationException($"Given path '{path}' seems to be no valid file path!"),
            FileName = path,
            UseShellExecute = true
        });
    }
}
