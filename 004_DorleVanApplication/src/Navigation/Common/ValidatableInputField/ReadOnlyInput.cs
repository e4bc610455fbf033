/*
 * Wraps a value that has no setter, together with the validation state and error text kept by
 * ValidatableInput. It exposes them through INotifyDataErrorInfo so bound views can show the
 * errors.
 */
using System.Collections;
using System.ComponentModel;

namespace DorleVan.Application.Navigation.Common.ValidatableInputField
{
    public class ReadOnlyInput<T> : ValidatableInput, INotifyDataErrorInfo
    {
        private T _value;

        public ReadOnlyInput(T value, bool verificationState, string? errorText) : base(verificationState, errorText)
        {
            _value = value;
        }
        public override event    EventHandler?                             ValueUpdated;
        public event             EventHandler<DataErrorsChangedEventArgs>? ErrorsChanged;
        /// <summary>
        /// Errors are reported exactly when the base marks the input as invalid.
        /// </summary>
        public           bool                  HasErrors     => IsInvalid;
        public           T                     Value         => _value;

        /// <summary>
        /// The same entries whatever property is asked for.
        /// </summary>
        public IEnumerable GetErrors(string? propertyName) => ValidationErrors;

        protected override void RaiseErrorsChanged()
        {
            // Value is the only property here that a view could bind to, so error changes are
            // reported under its name.
            ErrorsChanged?.Invoke(this, new DataErrorsChangedEventArgs(nameof(Value)));
        }
    }
}
