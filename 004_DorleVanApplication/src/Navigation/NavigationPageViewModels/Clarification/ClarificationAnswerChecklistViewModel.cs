using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using GalaSoft.MvvmLight;
using DorleVan.Application.Common;
using DorleVan.Application.Navigation.Common.ValidatableInputField;

namespace DorleVan.Application.Navigation.NavigationPageViewModels.Clarification
{
    /// <summary>
    /// Checklist answer made of several entries. It counts as answered only when every entry is
    /// valid, and it reports a change whenever an entry changes.
    /// </summary>
    public class ClarificationAnswerChecklistViewModel : ValidatableInput, IDataErrorInfo
    {
        public override event EventHandler ValueUpdated;
        public string Error { get; private set; } = "";

        public IEnumerable<ChecklistEntryViewModel> Entries { get; }

        public ClarificationAnswerChecklistViewModel(List<ChecklistEntryViewModel> entries, string validationMessage) : base(entries.All(entry => entry.IsValid), validationMessage)
        {
            // Subscribes before Entries is assigned. The handler reads Entries, so an entry
            // raising ValueUpdated inside this constructor would hit a null reference.
            entries.ForEach(entry => entry.ValueUpdated += EntryUpdated);
            Entries = entries;
            // A fresh GUID per instance keeps the grouped controls of two checklists from sharing
            // a group.
            GroupName = Guid.NewGuid().ToString();
        }

        private void EntryUpdated(object sender, EventArgs e)
        {
            // Every entry change is passed on, so page validation reruns when an entry is unchecked
            // too.
            ValueUpdated?.Invoke(this, EventArgs.Empty);
        }

        #region ViewModel Properties

        public string GroupName { get; }
        public string this[string propertyName] =>
            GetErrorForProperty(propertyName);

        /// <summary>
        /// The property name is ignored, so every bound property shows the same error while any
        /// entry is invalid.
        /// </summary>
        private string GetErrorForProperty(string propertyName)
        {
            if (!Entries.All(entry => entry.IsValid))
            {
                return nameof(TranslationId.AnswerIsMissing);
            }

            return string.Empty;
        }

        #endregion
    }
}
