/*
 * Builds the input state for the diagnosis device page from the ticket and flags the system number
 * when it is absent. Only the system number is checked; the other three inputs are created with
 * null and not touched again.
 */
using System.Reflection;
using Common.Logging;
using DorleVan.Application.Navigation.NavigationPageViewModels.DiagnosisDevice;
using DorleVan.Application.Properties;
using DorleVan.Domain.Contexts.TicketData;

namespace DorleVan.Application.Navigation.Common.Validation.Validators
{
    /// <summary>
    /// Builds the diagnosis-device input states and marks a missing system number.
    /// </summary>
    public class DiagnosisDeviceFormPageValidator : PageViewModelValidator<DiagnosisDeviceFormPageValidationResultWithInputs>
    {
        private static readonly ILog Logger = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public DiagnosisDeviceFormPageValidator(IPageViewModelValidationResultErrorHolder pageViewModelValidationResultErrorHolder) : base(pageViewModelValidationResultErrorHolder)
        {
        }

        protected override DiagnosisDeviceFormPageValidationResultWithInputs RunValidation(ITicketData ticket)
        {
            // The current device data holds only the system number of these inputs.
            var inputs = new DiagnosisDeviceInputsViewModel(null, null, ticket.DiagnosisDeviceData?.SystemNumber, null);

            // A missing device record is only logged as a warning. Validation still continues, and
            // the next check reports the system number as missing.
            if (ticket.DiagnosisDeviceData == null)
            {
                Logger.Warn("For this device no diagnose data is given so far! That is very unlikely, please check!");
            }

            // Null, empty and whitespace-only system numbers all fail. For example, "  " is marked
            // invalid with the missing-number message.
            if (ticket.DiagnosisDeviceData == null || string.IsNullOrWhiteSpace(ticket.DiagnosisDeviceData.SystemNumber))
            {
                inputs.SystemNumber.IsValid = false;
                inputs.SystemNumber.ValidationMessage = Resources.ValidationErrorSystemNumberMissingLabel;
            }

            return new DiagnosisDeviceFormPageValidationResultWithInputs(inputs);
        }
    }
}
