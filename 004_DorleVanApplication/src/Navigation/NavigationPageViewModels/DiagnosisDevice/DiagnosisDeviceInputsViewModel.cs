/*
 * Holds the four inputs of the diagnosis device page and relays each input's change event to the
 * base ValueUpdated handler. The constructor wraps the given values, which all start as verified
 * with no error text, and subscribes to them through GetAllControls. Dispose unsubscribes through
 * the same method.
 */
using System.Collections.Generic;
using JetBrains.Annotations;
using DorleVan.Application.Navigation.Common.ValidatableInputField;
using DorleVan.Application.Navigation.NavigationPageViewModels.Login;

namespace DorleVan.Application.Navigation.NavigationPageViewModels.DiagnosisDevice
{
    public class DiagnosisDeviceInputsViewModel : PageInputsViewModel
    {
        private ValidatableInput<int?> _answerIndexRelease;

        public DiagnosisDeviceInputsViewModel(string addOns, string serialNumber, string systemNumber, int? answerIndexRelease)
        {
            AddOns = new ValidatableInput<string>(addOns, verificationState: true, errorText: string.Empty);
            SerialNumber = new ReadOnlyInput<string>(serialNumber, verificationState: true, errorText: string.Empty);
            SystemNumber = new ValidatableInput<string>(systemNumber, verificationState: true, errorText: string.Empty);
            AnswerIndexRelease = new ValidatableInput<int?>(answerIndexRelease, verificationState: true, errorText: string.Empty);

            // GetAllControls builds a fresh list from the current properties on every call. The
            // subscriptions made here and removed in Dispose therefore match only while the
            // properties still hold these instances.
            GetAllControls().ForEach(control => control.ValueUpdated += ValueUpdated);
        }

        [NotNull] public ValidatableInput<string> AddOns { get; set; }

        [NotNull] public ReadOnlyInput<string> SerialNumber { get; set; }

        [NotNull] public ValidatableInput<string> SystemNumber { get; set; }

        /// <summary>
        /// Unlike the other three inputs, a replaced release input is assigned through SetProperty.
        /// </summary>
        [NotNull] public ValidatableInput<int?> AnswerIndexRelease { get => _answerIndexRelease; set => SetProperty(ref _answerIndexRelease, value); }

        public override List<ValidatableInput> GetAllControls() => new List<ValidatableInput>
        {
            AddOns,
            SerialNumber,
            SystemNumber,
            AnswerIndexRelease
        };

        protected override void Dispose(bool disposing)
        {
            GetAllControls().ForEach(control => control.ValueUpdated -= ValueUpdated);

            base.Dispose(disposing);
        }
    }
}
