using DorleVan.Application.Navigation.Common.ValidatableInputField;

namespace DorleVan.Application.Navigation.NavigationPageViewModels.Login
{
    /// <summary>
    /// Inputs of a page that has no input fields.
    /// </summary>
    public class NoInputsViewModel : PageInputsViewModel
    {
        public override List<ValidatableInput> GetAllControls()
        {
            return new List<ValidatableInput>();
        }
    }
}
