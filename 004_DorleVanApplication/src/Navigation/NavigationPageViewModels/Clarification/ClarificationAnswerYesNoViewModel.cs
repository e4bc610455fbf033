/*
 * Yes/no answer backed by a nullable value, where null means neither option is chosen. The two
 * checkbox properties read and write that value, and each write raises ValueUpdated. The error
 * indexer flags both checkboxes while the input is marked invalid.
 */
using System;
using System.ComponentModel;
using GalaSoft.MvvmLight;
using DorleVan.Application.Common;
using DorleVan.Application.Navigation.Common.ValidatableInputField;

namespace DorleVan.Application.Navigation.NavigationPageViewModels.Clarification
{
    public class ClarificationAnswerYesNoViewModel : ValidatableInput, IDataErrorInfo
    {
        public override event EventHandler ValueUpdated;

        public string Error { get; private set; } = "";

        public ClarificationAnswerYesNoViewModel(bool? value, bool isValid, string validationMessage) : base(isValid, validationMessage)
        {
            // The value is written to the field, not the property, so construction raises no
            // notifications or ValueUpdated.
            _value = value;
            // A fresh name per answer keeps its two options in a group of their own.
            GroupName = Guid.NewGuid().ToString();
        }

        #region ViewModel Properties

        private bool? _value;

        public string GroupName { get; }

        public bool IsNoChecked
        {
            get => _value == false;
            // The incoming value is ignored: writing either true or false here sets Value to
            // false.
            set => Value = false;
        }

        public bool IsYesChecked
        {
            get => _value == true;
            // Any write here, true or false, sets Value to true.
            set => Value = true;
        }

        public bool? Value
        {
            get => _value;
            set
            {
                // Both checkbox properties are raised explicitly because they are computed from
                // _value and SetProperty notifies only Value.
                SetProperty(ref _value, value);
                OnPropertyChanged(nameof(IsNoChecked));
                OnPropertyChanged(nameof(IsYesChecked));
                ValueUpdated?.Invoke(this, EventArgs.Empty);
            }
        }

        public string this[string propertyName] =>
            GetErrorForProperty(propertyName);

        private string GetErrorForProperty(string propertyName)
        {
            // Error is cleared on each lookup, so it only holds the outcome of the last one.
            Error = "";
            if (propertyName == nameof(IsYesChecked) || propertyName == nameof(IsNoChecked))
            {
                if (!IsValid)
                {
                    Error = nameof(TranslationId.AnswerIsMissing);
                    return Error;
                }
            }

            return string.Empty;
        }

        #endregion
    }
}
