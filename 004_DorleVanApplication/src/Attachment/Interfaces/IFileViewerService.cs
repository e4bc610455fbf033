namespace DorleVan.Application.Attachment.Interfaces;

/// <summary>
/// Opens a file with the application the operating system assigns to its type.
/// </summary>
public interface IFileViewerService
{
    void OpenFileWithSystemDefaultApplication(string path);
}
