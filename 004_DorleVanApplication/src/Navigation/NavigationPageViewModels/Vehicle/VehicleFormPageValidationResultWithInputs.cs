/*
 * Page validation result for the vehicle form; it adds nothing and hands the inputs view model
 * straight to the shared base result.
 */
using DorleVan.Application.Navigation.Common.Validation;
using DorleVan.Application.Navigation.NavigationPageViewModels.Login;

namespace DorleVan.Application.Navigation.NavigationPageViewModels.Vehicle
{
    public class VehicleFormPageValidationResultWithInputs : PageViewModelValidationResultWithInputs
    {
        public VehicleFormPageValidationResultWithInputs(PageInputsViewModel inputsViewModel) 
            : base(inputsViewModel)
        {
        }
    }
}
