/*
 * Derives a page's validation outcome from the controls of its inputs view model, recomputed on
 * every access rather than stored.
 */
using DorleVan.Application.Navigation.Common.ValidatableInputField;
using DorleVan.Application.Navigation.NavigationPageViewModels.Login;

namespace DorleVan.Application.Navigation.Common.Validation
{
    public abstract class PageViewModelValidationResultWithInputs : PageViewModelValidationResult
    {
        public PageViewModelValidationResultWithInputs(PageInputsViewModel inputsViewModel)
        {
            InputsViewModel = inputsViewModel;
        }

        /// <summary>
        /// Joins the messages of invalid controls with newlines and trims the whole. If no control
        /// is invalid, the result is an empty string.
        /// </summary>
        public override string          AllMessages   => string.Join("\n", InputsViewModel.GetAllControls()
                                                                           .Where(ctrl => !ctrl.IsValid)
                                                                           .Select(ctrl => ctrl.ValidationMessage))
                                                        .Trim();
        public          PageInputsViewModel InputsViewModel { get; }
        /// <summary>
        /// True when every control is valid, and also when there are no controls, because All is
        /// true on an empty sequence.
        /// </summary>
        public override bool                Success => InputsViewModel.GetAllControls().All(ctrl => ctrl.IsValid);
    }
}
