/*
 * Holds the vehicle page inputs and relays their change events, extending some of them to a
 * partner input. The constructor wraps each given value as a control that starts verified with no
 * error text. It then subscribes VehicleValueUpdated through GetAllControls, and Dispose removes
 * the same handler through the same method. EcuDiogenesName stays a plain string outside that
 * list, so it raises no change events here.
 */
using System;
using System.Collections.Generic;
using JetBrains.Annotations;
using DorleVan.Application.Navigation.Common.ValidatableInputField;
using DorleVan.Application.Navigation.NavigationPageViewModels.Login;

namespace DorleVan.Application.Navigation.NavigationPageViewModels.Vehicle
{
    public class VehicleInputsViewModel : PageInputsViewModel
    {
        public VehicleInputsViewModel(
            string ecuDiogenesName,
            string fin,
            string vin,
            string oldControlUnitNumber,
            string newControlUnitNumber,
            bool? controlUnitChangedIsSelected,
            bool? controlUnitNotChangedIsSelected,
            int? answerIndexBrand,
            int? answerIndexProductGroup)
        {
            EcuDiogenesName = ecuDiogenesName;
            Fin = new ValidatableInput<string>(fin, verificationState: true, errorText: string.Empty);
            Vin = new ValidatableInput<string>(vin, verificationState: true, errorText: string.Empty);
            OldControlUnitNumber = new ValidatableInput<string>(oldControlUnitNumber, verificationState: true, errorText: string.Empty);
            NewControlUnitNumber = new ValidatableInput<string>(newControlUnitNumber, verificationState: true, errorText: string.Empty);
            ControlUnitChangedIsSelected = new ValidatableInput<bool?>(controlUnitChangedIsSelected, verificationState: true, errorText: string.Empty);
            ControlUnitNotChangedIsSelected = new ValidatableInput<bool?>(controlUnitNotChangedIsSelected, verificationState: true, errorText: string.Empty);
            AnswerIndexBrand = new ValidatableInput<int?>(answerIndexBrand, verificationState: true, errorText: string.Empty);
            AnswerIndexProductGroup = new ValidatableInput<int?>(answerIndexProductGroup, verificationState: true, errorText: string.Empty);

            GetAllControls().ForEach(control => control.ValueUpdated += VehicleValueUpdated);
        }

        /// <summary>
        /// Callback method that is triggered when one of the user inputs in the required input fields is updated.
        /// VIN and FIN should be triggered together, checkboxes should also update both.
        /// </summary>
        /// <param name="sender">Sender of the event that triggers this method.</param>
        /// <param name="e">Event arguments.</param>
        private void VehicleValueUpdated(object sender, EventArgs e)
        {
            // In any case, call the default handler to convert the event.
            ValueUpdated(sender, e);

            // Senders are matched by reference against the current properties. Example: editing
            // Fin reports Fin and then Vin, so both fields are reported as updated together, since
            // either one can supply the vehicle id.
            if (sender == Fin)
            {
                ValueUpdated(Vin, e);
            }

            if (sender == Vin)
            {
                ValueUpdated(Fin, e);
            }

            // The two control unit answers are reported as a pair, so a change to one also
            // refreshes the other. An edit to any other input triggers only the single base call
            // above.
            if (sender == ControlUnitChangedIsSelected)
            {
                ValueUpdated(ControlUnitNotChangedIsSelected, e);
            }

            if (sender == ControlUnitNotChangedIsSelected)
            {
                ValueUpdated(ControlUnitChangedIsSelected, e);
            }
        }

        /// <summary>
        /// Only the constructor argument sets this value here. It is not wrapped as an input, so it
        /// has no verification state or error text.
        /// </summary>
        public string EcuDiogenesName { get; set; }

        public ValidatableInput<string> Fin { get; set; }

        public ValidatableInput<string> Vin { get; set; }

        public ValidatableInput<string> OldControlUnitNumber { get; set; }

        public ValidatableInput<string> NewControlUnitNumber { get; set; }

        /// <summary>
        /// The type is nullable, so a checkbox can carry no answer as well as checked or unchecked.
        /// </summary>
        public ValidatableInput<bool?> ControlUnitChangedIsSelected { get; set; }

        public ValidatableInput<bool?> ControlUnitNotChangedIsSelected { get; set; }

        public ValidatableInput<int?> AnswerIndexBrand { get; set; }

        public ValidatableInput<int?> AnswerIndexProductGroup { get; set; }

        /// <summary>
        /// Eight controls are placed in a new list on every call. Dispose therefore unsubscribes
        /// from whatever instances the properties hold at that moment.
        /// </summary>
        public override List<ValidatableInput> GetAllControls() => new List<ValidatableInput>
        {
            Fin,
            Vin,
            OldControlUnitNumber,
            NewControlUnitNumber,
            ControlUnitChangedIsSelected,
            ControlUnitNotChangedIsSelected,
            AnswerIndexBrand,
            AnswerIndexProductGroup
        };

        protected override void Dispose(bool disposing)
        {
            GetAllControls().ForEach(control => control.ValueUpdated -= VehicleValueUpdated);

            base.Dispose(disposing);
        }
    }
}
