namespace DorleVan.Application.Attachment.Interfaces;

/// <summary>
/// Opens a screenshot in the editor where the user can add markings.
/// </summary>
public interface IScreenshotFileEditService
{
    void OpenInFileEditor(string path);
}
