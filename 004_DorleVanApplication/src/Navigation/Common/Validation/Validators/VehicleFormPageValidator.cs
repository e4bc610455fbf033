/*
 * Validates the vehicle form by copying the ticket's vehicle data into input view models. Each
 * input that breaks a rule gets a message and IsValid set to false. The checks run one after
 * another without stopping, so one call can flag several inputs at once. The VIN and FIN length
 * checks run after the missing-id check and replace its message when both apply to the same input.
 */
using DorleVan.Application.Navigation.NavigationPageViewModels.Vehicle;
using DorleVan.Application.Properties;
using DorleVan.Domain.Contexts.TicketData;

namespace DorleVan.Application.Navigation.Common.Validation.Validators
{
    public class VehicleFormPageValidator : PageViewModelValidator<VehicleFormPageValidationResultWithInputs>
    {
        /// <summary>
        /// The required length for both VIN and FIN after trimming. Lengths 0 and 17 pass; any
        /// other length fails.
        /// </summary>
        private const short BifExactLengthOfVehicleId = 17;

        public VehicleFormPageValidator(IPageViewModelValidationResultErrorHolder pageViewModelValidationResultErrorHolder) : base(pageViewModelValidationResultErrorHolder)
        {
        }

        protected override VehicleFormPageValidationResultWithInputs RunValidation(ITicketData ticket)
        {
            // ControlUnitWasChanged is split into two flags. True gives (true, false), false gives
            // (false, true), and null gives (false, false), so neither option appears chosen.
            var inputs = new VehicleInputsViewModel(ticket.VehicleData.EcuDiogenesName,
                                                    ticket.VehicleData.Fin,
                                                    ticket.VehicleData.Vin,
                                                    ticket.VehicleData.OldControlUnitNumber,
                                                    ticket.VehicleData.NewControlUnitNumber,
                                                    ticket.VehicleData.ControlUnitWasChanged ?? false,
                                                    !ticket.VehicleData.ControlUnitWasChanged ?? false,
                                                    ticket.VehicleData.AnswerIndexBrandLocalized,
                                                    ticket.VehicleData.AnswerIndexProductGroupLocalized);

            if (ticket.VehicleData == null)
            {
                throw new System.Exception("das kann gar nicht sein. FIXME in VehicleFormPageValidator.");
            }

            // An unanswered control unit question is null and is flagged. Either true or false
            // passes.
            if (ticket.VehicleData.ControlUnitWasChanged == null)
            {
                inputs.ControlUnitChangedIsSelected.ValidationMessage = Resources.ValidationErrorControlUnitChangedMissingLabel;
                inputs.ControlUnitChangedIsSelected.IsValid = false;
            }

            // An empty or whitespace Id marks both the FIN and the VIN input with the same
            // message.
            if (string.IsNullOrWhiteSpace(ticket.VehicleData.Id))
            {
                inputs.Fin.ValidationMessage = Resources.ValidationErrorFinOrVinMissingLabel;
                inputs.Vin.ValidationMessage = Resources.ValidationErrorFinOrVinMissingLabel;
                inputs.Fin.IsValid = false;
                inputs.Vin.IsValid = false;
            }

            // Whitespace is trimmed before counting, so a blank VIN has length 0 and passes here.
            // A 16-character VIN fails with a message formatted from 16 and 17.
            var vinLength = ticket.VehicleData?.Vin?.Trim().Length;
            if (vinLength != null)
            {
                if (vinLength != 0 && vinLength != BifExactLengthOfVehicleId)
                {
                    inputs.Vin.ValidationMessage = string.Format(Resources.ValidationErrorVinInvalidLengthLabel,
                                                                 vinLength,
                                                                 BifExactLengthOfVehicleId);
                    inputs.Vin.IsValid = false;
                }
            }
            
            // The FIN follows the same rule and is checked separately, so both can fail at once.
            var finLength = ticket.VehicleData?.Fin?.Trim().Length;
            if (finLength != null)
            {
                if (finLength != 0 && finLength != BifExactLengthOfVehicleId)
                {
                    inputs.Fin.ValidationMessage = string.Format(Resources.ValidationErrorFinInvalidLengthLabel,
                                                                 finLength,
                                                                 BifExactLengthOfVehicleId);
                    inputs.Fin.IsValid = false;
                }
            }

            // Brand and product group are stored as selected answer indexes, and null or -1 counts
            // as no selection.
            if (ticket.VehicleData?.AnswerIndexBrandLocalized == null || ticket.VehicleData.AnswerIndexBrandLocalized == -1)
            {
                inputs.AnswerIndexBrand.ValidationMessage = Resources.ValidationErrorBrandMissingLabel;
                inputs.AnswerIndexBrand.IsValid           = false;
            }

            // Product group uses the same rule, but its message is the category-missing label.
            if (ticket.VehicleData?.AnswerIndexProductGroupLocalized == null || ticket.VehicleData.AnswerIndexProductGroupLocalized == -1)
            {
                inputs.AnswerIndexProductGroup.ValidationMessage = Resources.ValidationErrorCategoryMissingLabel;
                inputs.AnswerIndexProductGroup.IsValid           = false;
            }

            // The old and new control unit numbers are required only when the control unit was
            // changed. With false or null, both may be blank.
            if (ticket.VehicleData.ControlUnitWasChanged != null &&
                ticket.VehicleData.ControlUnitWasChanged.Value &&
                string.IsNullOrWhiteSpace(ticket.VehicleData.OldControlUnitNumber))
            {
                inputs.OldControlUnitNumber.ValidationMessage = Resources.ValidationErrorOldControlUnitNumberMissingLabel;
                inputs.OldControlUnitNumber.IsValid           = false;
            }

            if (ticket.VehicleData != null && ticket.VehicleData.ControlUnitWasChanged != null && ticket.VehicleData.ControlUnitWasChanged.Value &&
                string.IsNullOrWhiteSpace(ticket.VehicleData.NewControlUnitNumber))
            {
                inputs.NewControlUnitNumber.ValidationMessage = Resources.ValidationErrorNewControlUnitNumberMissingLabel;
                inputs.NewControlUnitNumber.IsValid           = false;
            }

            return new VehicleFormPageValidationResultWithInputs(inputs);
        }
    }
}
