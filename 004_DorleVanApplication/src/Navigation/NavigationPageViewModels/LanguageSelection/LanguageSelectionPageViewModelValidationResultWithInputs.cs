using DorleVan.Application.Navigation.Common.Validation;

namespace DorleVan.Application.Navigation.NavigationPageViewModels.LanguageSelection
{
    /// <summary>
    /// Result of the language page. Despite the name it holds general messages only, such as a
    /// missing language.
    /// </summary>
    public class LanguageSelectionPageViewModelValidationResultWithInputs : PageViewModelValidationResultWithGeneralMessages
    {
    }
}
