/*
 * Category-selection result type; it adds nothing to the general-messages validation result it
 * extends.
 */
using DorleVan.Application.Navigation.Common.Validation;

namespace DorleVan.Application.Navigation.NavigationPageViewModels.CategorySelection
{
    public class CategorySelectionPageValidationResult : PageViewModelValidationResultWithGeneralMessages
    {
    }
}
