/*
 * Wraps a clarification answer as a validatable input, exposing the inherited validity state
 * through INotifyDataErrorInfo so bindings can show errors on AnswerText, and announcing edits
 * through ValueUpdated.
 */
using DorleVan.Application.Navigation.Common.ValidatableInputField;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

namespace DorleVan.Application.Navigation.NavigationPageViewModels.Clarification
{
    public class ClarificationAnswerValidatableInputViewModel : ValidatableInput, INotifyDataErrorInfo
    {
        private string _answerText;

        public ClarificationAnswerValidatableInputViewModel(string answerText, bool isValid, string validationMessage) : base(isValid, validationMessage)
        {
            // The initial text is assigned to the field directly, so construction raises neither a
            // property change nor ValueUpdated.
            _answerText = answerText;
        }

        public string AnswerText
        {
            get
            {
                return _answerText;
            }
            set
            {
                // ValueUpdated fires on every assignment, even when SetProperty finds the value
                // unchanged.
                SetProperty(ref _answerText, value, "AnswerText");
                ValueUpdated?.Invoke(this, EventArgs.Empty);
            }
        }

        public override event EventHandler ValueUpdated;

        protected override void RaiseErrorsChanged()
        {
            // Every error change is attributed to AnswerText, matching the property filter in
            // GetErrors.
            ErrorsChanged?.Invoke(this, new DataErrorsChangedEventArgs(nameof(AnswerText)));
        }

        public IEnumerable GetErrors(string propertyName)
        {
            // Errors are reported for AnswerText or the whole object only.
            if (!string.IsNullOrEmpty(propertyName) && propertyName != nameof(AnswerText))
            {
                // An unrelated property name gets an empty list rather than null, so callers can
                // enumerate it.
                return new List<string>();
            }
            return ValidationErrors;
        }

        public bool HasErrors
        {
            get
            {
                // Mirrors the inherited IsInvalid flag rather than counting ValidationErrors.
                return IsInvalid;
            }
        }

        public event EventHandler<DataErrorsChangedEventArgs> ErrorsChanged;
    }
}
