/*
 * Holds a chosen answer index beside a list of option descriptions. While the input is marked
 * invalid, it reports a missing-answer key for the AnswerText property. Every assignment to
 * AnswerIndex raises ValueUpdated.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DorleVan.Application.Common;
using DorleVan.Application.Navigation.Common.ValidatableInputField;

namespace DorleVan.Application.Navigation.NavigationPageViewModels.Clarification
{
    public class ClarificationAnswerSpecialMultipleChoiceViewModel : ValidatableInput, IDataErrorInfo
    {
        public override event EventHandler ValueUpdated;

        public string Error { get; set; } = "";

        public int? AnswerIndex
        {
            get => _answerIndex;
            set
            {
                // ValueUpdated is raised even when SetProperty finds the value unchanged, so
                // assigning the same index still triggers revalidation.
                SetProperty(ref _answerIndex, value);
                ValueUpdated?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Values is built from the descriptions only; AnswerIndex is not checked against its
        /// length.
        /// </summary>
        public List<SpecialMultipleChoiceViewModel> Values { get; }

        public string this[string propertyName] =>
            GetErrorForProperty(propertyName);

        private string GetErrorForProperty(string propertyName)
        {
            // Error is reset on every lookup, so it reflects only the most recent property asked
            // about.
            Error = "";
            if (propertyName == "AnswerText" && !IsValid)
            {
                Error = nameof(TranslationId.AnswerIsMissing);
                return Error;
            }

            return string.Empty;
        }

        public ClarificationAnswerSpecialMultipleChoiceViewModel(IEnumerable<string> values, int? answerIndex, bool isValid, string validationMessage) : base(isValid, validationMessage)
        {
            Values = values.Select(v => new SpecialMultipleChoiceViewModel(v))
                .ToList();
            // The index is assigned through the property, but no ValueUpdated handler can be
            // attached yet, so this raises nothing outside.
            AnswerIndex = answerIndex;
        }

        #region ViewModel Properties

        private int? _answerIndex;

        #endregion
    }
}
