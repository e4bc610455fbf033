/*
 * Wraps an input value with a validity flag and a message for data-bound validation. Setting
 * IsValid also raises change notices for IsInvalid and calls RaiseErrorsChanged, which the generic
 * subclass uses to raise ErrorsChanged for Value; this is how INotifyDataErrorInfo bindings learn
 * to read the errors again. The constructor writes the fields directly, so no notices fire during
 * creation.
 */
using System.Collections;
using System.ComponentModel;
using CommunityToolkit.Mvvm.ComponentModel;

namespace DorleVan.Application.Navigation.Common.ValidatableInputField
{
	public abstract class ValidatableInput : ObservableObject
	{
		public abstract event EventHandler ValueUpdated;

		public ValidatableInput(bool isValid, string validationMessage)
		{
			_isValid = isValid;
			_validationMessage = validationMessage;
		}

		private bool _isValid;
		public bool IsValid
		{
			get => _isValid;
			set
			{
				// The IsInvalid notice and the errors notice are raised even when SetProperty
				// finds the value unchanged.
				SetProperty(ref _isValid, value);
				OnPropertyChanged(nameof(IsInvalid));
				RaiseErrorsChanged();
			}
		}

		public bool IsInvalid => !IsValid;

		private string _validationMessage;
		public string ValidationMessage
		{
			get => _validationMessage;
			set => SetProperty(ref _validationMessage, value);
		}

		/// <summary>
		/// No entries when valid, otherwise exactly one entry. It is an empty string when there is
		/// no message.
		/// </summary>
		protected List<string> ValidationErrors => IsValid ? new List<string>() : new List<string> { ValidationMessage ?? string.Empty };

		protected virtual void RaiseErrorsChanged()
		{
		}
	}

	public class ValidatableInput<T> : ValidatableInput, INotifyDataErrorInfo
	{
		private T _value;

		public ValidatableInput(T value, bool verificationState, string errorText)
		: base(verificationState, errorText)
		{
			// The value is assigned through the property, so SetProperty also raises
			// PropertyChanged for Value during construction.
			Value = value;
		}

		public bool HasErrors => IsInvalid;

		public event EventHandler<DataErrorsChangedEventArgs> ErrorsChanged;
		public override event EventHandler ValueUpdated;

		public T Value
		{
			get => _value;
			set
			{
				// ValueUpdated fires on every set, even when the new value equals the old one.
				SetProperty(ref _value, value);
				ValueUpdated?.Invoke(this, EventArgs.Empty);
			}
		}

		public IEnumerable GetErrors(string propertyName)
		{
			// The same entries whatever the property name.
			return ValidationErrors;
		}

		protected override void RaiseErrorsChanged()
		{
			ErrorsChanged?.Invoke(
				this,
				new DataErrorsChangedEventArgs(nameof(Value)));
		}
	}
}
