namespace DorleVan.Application.Attachment.Interfaces;

/// <summary>
/// Folders the simulated screenshot and video tool writes its sample files into.
/// </summary>
public interface IScreenshotOrVideoCreationServiceSimulationSettings
{
    IEnumerable<string> PossibleAttachmentLocations { get; }
}
