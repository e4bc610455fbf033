/*
 * Validation result for the main component selection page that adds no members of its own.
 */
using DorleVan.Application.Navigation.Common.Validation;
using DorleVan.Application.Navigation.NavigationPageViewModels.Login;

namespace DorleVan.Application.Navigation.NavigationPageViewModels.ComponentSelection;

public class MainComponentSelectionPageValidationResultWithInputs : PageViewModelValidationResultWithInputs
{
    /// <summary>
    /// The inputs view model is passed unchanged to the base class.
    /// </summary>
    public MainComponentSelectionPageValidationResultWithInputs(PageInputsViewModel inputsViewModel)
        : base(inputsViewModel)
    {
    }
}
