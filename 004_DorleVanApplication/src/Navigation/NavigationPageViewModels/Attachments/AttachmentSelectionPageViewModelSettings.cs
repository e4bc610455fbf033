/*
 * Settings object that exposes the attachment locations it was given through
 * IAttachmentSelectionPageViewModelSettings.
 */
using System.Collections.Generic;

using DorleVan.Application.Attachment.Interfaces;

namespace DorleVan.Application.Navigation.NavigationPageViewModels.Attachments;
public class AttachmentSelectionPageViewModelSettings : IAttachmentSelectionPageViewModelSettings
{
    public AttachmentSelectionPageViewModelSettings(
        IEnumerable<string> possibleAttachmentLocations)
    {
        // The sequence is stored by reference, not copied, so a lazy enumerable is evaluated again
        // on each enumeration.
        PossibleAttachmentLocations = possibleAttachmentLocations;
    }

    public IEnumerable<string> PossibleAttachmentLocations { get; }
}
