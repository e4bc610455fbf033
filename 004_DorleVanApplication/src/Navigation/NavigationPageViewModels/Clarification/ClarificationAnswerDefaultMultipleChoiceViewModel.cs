/*
 * Builds one selectable option per string and marks the one at the given index as selected. Every
 * option change is relayed as a single ValueUpdated. All options share one new group name, and
 * Dispose detaches the relay.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DorleVan.Application.Navigation.Common.ValidatableInputField;

namespace DorleVan.Application.Navigation.NavigationPageViewModels.Clarification
{
    public class ClarificationAnswerDefaultMultipleChoiceViewModel : ValidatableInput, IDisposable
    {
        public override event EventHandler ValueUpdated;

        /// <summary>
        /// FindIndex yields -1, not null, when no option is selected.
        /// </summary>
        public int? AnswerIndex => Values.FindIndex(a => a.IsSelected);

        public ClarificationAnswerDefaultMultipleChoiceViewModel(List<string> values, int? answerIndex, bool isValid, string validationMessage) : base(isValid, validationMessage)
        {
            var groupName = Guid.NewGuid().ToString();
            // IndexOf finds the first match, so with values ["a", "a"] and answerIndex 0 both
            // options start selected, while answerIndex 1 selects neither; a null index selects
            // none.
            Values = values.Select(v => new DefaultMultipleChoiceViewModel(v, groupName, values.IndexOf(v) == answerIndex))
                .ToList();

            // The options are selected before the relay is attached, so construction raises no
            // ValueUpdated.
            Values.ForEach(multipleChoiceVm => multipleChoiceVm.AnswerUpdated += MultipleChoiceVmOnAnswerUpdated);

            // SelectedValue is captured once here; later selection changes do not update it.
            SelectedValue = Values.FirstOrDefault(x => x.IsSelected);
        }

        private void MultipleChoiceVmOnAnswerUpdated(object sender, EventArgs e)
        {
            ValueUpdated?.Invoke(this, EventArgs.Empty);
        }

        public DefaultMultipleChoiceViewModel SelectedValue { get; set; }

        public List<DefaultMultipleChoiceViewModel> Values { get; }

        public void Dispose()
        {
            Values.ForEach(vm => vm.AnswerUpdated -= MultipleChoiceVmOnAnswerUpdated);
        }
    }
}
