using DorleVan.Application.Navigation.Common.ValidatableInputField;

namespace DorleVan.Application.Navigation.NavigationPageViewModels.Clarification
{
    /// <summary>
    /// One checkbox of a checklist answer; null means not answered yet.
    /// </summary>
    public class ChecklistEntryViewModel : ValidatableInput<bool?>
    {
        public ChecklistEntryViewModel(bool? value, string label, bool isValid, bool allEntriesValid) : base(value, isValid, null)
        {
            Label = label;
            AllEntriesValid = allEntriesValid;
        }

        public string Label { get; }

        /// <summary>
        /// Whether the whole checklist was valid when this entry was built.
        /// </summary>
        public bool AllEntriesValid { get; }
    }
}
