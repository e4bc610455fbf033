using DorleVan.Application.Navigation.Common.Validation;

namespace DorleVan.Application.Navigation.NavigationPageViewModels.Login
{
    /// <summary>
    /// Result of the user and contact person page; the messages sit on the inputs.
    /// </summary>
    public class ChangeUserAndContactPersonPageValidationResult : PageViewModelValidationResultWithInputs
    {
        public ChangeUserAndContactPersonPageValidationResult(ChangeUserAndContactPersonInputsViewModel inputsViewModel)
            : base(inputsViewModel)
        {
        }
    }
}
