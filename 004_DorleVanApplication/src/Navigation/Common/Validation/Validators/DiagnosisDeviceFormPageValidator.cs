using System.Reflection;
using Common.Logging;
using DorleVan.Application.Navigation.NavigationPageViewModels.DiagnosisDevice;
using DorleVan.Application.Properties;
using DorleVan.Domain.Contexts.Configuration.Component;
using DorleVan.Domain.Contexts.TicketData;

namespace DorleVan.Application.Navigation.Common.Validation.Validators
{
    /// <summary>
    /// Builds the diagnosis-device input states and marks missing system number and data status.
    /// </summary>
    public class DiagnosisDeviceFormPageValidator : PageViewModelValidator<DiagnosisDeviceFormPageValidationResultWithInputs>
    {
        private static readonly ILog Logger = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public DiagnosisDeviceFormPageValidator(IPageViewModelValidationResultErrorHolder pageViewModelValidationResultErrorHolder) : base(pageViewModelValidationResultErrorHolder)
        {
        }

        protected override DiagnosisDeviceFormPageValidationResultWithInputs RunValidation(ITicketData          ticket,
                                                                                          ConfigurationEntity configuration)
        {
            // The input view model reads the device data before the null checks below, so a null
            // DiagnosisDeviceData throws here and the later null branches are never reached.
            var inputs = new DiagnosisDeviceInputsViewModel(ticket.DiagnosisDeviceData.AddOns,
                                                            ticket.DiagnosisDeviceData.SerialNumber,
                                                            ticket.DiagnosisDeviceData.SystemNumber,
                                                            ticket.DiagnosisDeviceData.AnswerIndexRelease);

            if (ticket.DiagnosisDeviceData == null)
            {
                Logger.Warn("For this device no diagnose data is given so far! That is very unlikely, please check!");
            }

            if (ticket.DiagnosisDeviceData == null || string.IsNullOrWhiteSpace(ticket.DiagnosisDeviceData.SystemNumber))
            {
                inputs.SystemNumber.IsValid = false;
                inputs.SystemNumber.ValidationMessage = Resources.ValidationErrorSystemNumberMissingLabel;
            }

            // Data status is present only when a release entry resolved to a tuple with an id.
            if (ticket.DiagnosisDeviceData == null || ticket.DiagnosisDeviceData.DataStatus?.Id == null)
            {
                inputs.AnswerIndexRelease.IsValid = false;
                inputs.AnswerIndexRelease.ValidationMessage = Resources.ValidationErrorDataStatusMissingLabel;
            }

            return new DiagnosisDeviceFormPageValidationResultWithInputs(inputs);
        }
    }
}
