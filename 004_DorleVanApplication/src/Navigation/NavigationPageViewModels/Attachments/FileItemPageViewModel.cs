/*
 * Wraps one TicketFile as an attachment row. The constructor computes its display name and file
 * type once from the path, so later reads do no file-name work.
 */
using DorleVan.Domain.Contexts.TicketData.Attachments;

namespace DorleVan.Application.Navigation.NavigationPageViewModels.Attachments;

/// <summary>
/// One row of the attachment list; the file type is taken from the file extension.
/// </summary>
public class FileItemPageViewModel
{
    private static readonly string[] ImageExtensions = [".bmp", ".gif", ".jpeg", ".jpg", ".png", ".tif", ".tiff"];
    private static readonly string[] VideoExtensions = [".avi", ".mkv", ".mov", ".mp4", ".mpeg", ".mpg", ".wmv"];

    public FileItemPageViewModel(TicketFile ticketFile)
    {
        TicketFile = ticketFile;
        FileName = System.IO.Path.GetFileName(ticketFile.Path);

        var extension = System.IO.Path.GetExtension(ticketFile.Path);
        // Matching ignores case. Example: ".JPG" gives Image, ".MP4" gives Video, and ".txt" gives
        // Other.
        FileType = ImageExtensions.Contains(extension, StringComparer.OrdinalIgnoreCase) ? FileType.Image
            : VideoExtensions.Contains(extension, StringComparer.OrdinalIgnoreCase) ? FileType.Video
            : FileType.Other;
    }

    public string FileName { get; }

    public FileType FileType { get; }

    /// <summary>
    /// Read through TicketFile, so it always matches the file handed to the ticket modifier.
    /// </summary>
    public string Path => TicketFile.Path;

    public TicketFile TicketFile { get; }
}
