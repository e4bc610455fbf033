/*
 * One selectable option: a description, a group name shared with its sibling options, and a
 * selected flag.
 */
using System;
using GalaSoft.MvvmLight;

namespace DorleVan.Application.Navigation.NavigationPageViewModels.Clarification
{
    public class DefaultMultipleChoiceViewModel : ViewModelBase
    {
        public event EventHandler AnswerUpdated;

        public DefaultMultipleChoiceViewModel(string description, string groupName, bool isSelected)
        {
            Description = description;
            GroupName = groupName;
            IsSelected = isSelected;
        }

        #region ViewModel Properties

        public string Description { get; }

        public string GroupName { get; }

        public bool IsSelected
        {
            get => _isSelected;
            set
            {
                Set(ref _isSelected, value);
                // AnswerUpdated is raised on every assignment, even when Set finds the value
                // unchanged; when set in the constructor, it reaches no handler.
                AnswerUpdated?.Invoke(this, EventArgs.Empty);
            }
        }

        private bool _isSelected;

        #endregion
    }
}
