/*
 * Read-only description of one option in a special multiple-choice answer, with no selection state
 * of its own.
 */
namespace DorleVan.Application.Navigation.NavigationPageViewModels.Clarification
{
    public class SpecialMultipleChoiceViewModel
    {
        public SpecialMultipleChoiceViewModel(string description)
        {
            Description = description;
        }

        #region ViewModel Properties

        public string Description { get; }

        #endregion
    }
}
