using DorleVan.Application.Navigation.Common.Validation;
using DorleVan.Application.Navigation.NavigationPageViewModels.Login;

namespace DorleVan.Application.Navigation.NavigationPageViewModels.DiagnosisDevice
{
    /// <summary>
    /// Validation result type for the diagnosis device form page; the messages sit on the inputs.
    /// </summary>
    public class DiagnosisDeviceFormPageValidationResultWithInputs : PageViewModelValidationResultWithInputs
    {
        public DiagnosisDeviceFormPageValidationResultWithInputs(PageInputsViewModel inputsViewModel)
            : base(inputsViewModel)
        {
        }
    }
}
