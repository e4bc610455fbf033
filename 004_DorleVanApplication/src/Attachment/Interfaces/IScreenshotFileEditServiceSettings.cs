namespace DorleVan.Application.Attachment.Interfaces;

/// <summary>
/// Path of the screenshot editor program.
/// </summary>
public interface IScreenshotFileEditServiceSettings
{
    string ScreenshotEditorToolPath { get; }
}
