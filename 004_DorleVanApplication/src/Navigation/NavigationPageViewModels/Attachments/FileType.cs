/*
 * Classifies an attachment file as an image, a video, or anything else.
 */
namespace DorleVan.Application.Navigation.NavigationPageViewModels.Attachments;

public enum FileType
{
    Image,
    Video,
    Other
}
