/*
 * Validation result for the attachment selection page that adds nothing beyond a parameterless
 * constructor, inheriting all behaviour from PageViewModelValidationResultWithGeneralMessages.
 */
using DorleVan.Application.Navigation.Common.Validation;

namespace DorleVan.Application.Navigation.NavigationPageViewModels.Attachments;

public class AttachmentSelectionPageValidationResultWithInputs : PageViewModelValidationResultWithGeneralMessages
{
    public AttachmentSelectionPageValidationResultWithInputs()
    {
    }
}
