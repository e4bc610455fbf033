namespace DorleVan.Application.Attachment.Interfaces;

/// <summary>
/// Path of the program that records screenshots and videos.
/// </summary>
public interface IScreenshotOrVideoCreationServiceSettings
{
    string ToolPath { get; }
}
