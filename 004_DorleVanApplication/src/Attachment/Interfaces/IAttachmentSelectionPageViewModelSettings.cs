namespace DorleVan.Application.Attachment.Interfaces;

/// <summary>
/// Folders in which the screenshot and video tool saves new files; the attachment page watches
/// them.
/// </summary>
public interface IAttachmentSelectionPageViewModelSettings
{
    IEnumerable<string> PossibleAttachmentLocations { get; }
}
