/*
 * Describes one clarification question: its id, its label and whether it is mandatory. It has a
 * separate slot for each answer-type DTO (free input, prepopulated input, system-provided input,
 * multiple choice, system-provided multiple choice, yes/no and checklist). Readers find the
 * question's kind by checking which of these slots is filled.
 */
using System.Diagnostics.CodeAnalysis;

namespace DorleVan.Infrastructure.Configuration.DataTransferObjects
{
    [ExcludeFromCodeCoverage]
    public class ClarificationDto
    {
        #region Constructors and Destructors

        /// <summary>
        /// Parameters are positional, and their order differs from the order of the assignments
        /// below: systemProvidedMultipleChoice comes right after multipleChoice. Callers must keep
        /// to this order. Every argument is stored exactly as given, with no check on how many
        /// answer types are non-null.
        /// </summary>
        public ClarificationDto(string id, string label, ClarificationInputTypeDto input, ClarificationMultipleChoiceTypeDto multipleChoice, ClarificationSystemProvidedMultipleChoiceTypeDto systemProvidedMultipleChoice, ClarificationYesNoTypeDto yesNo, ClarificationInputPrepopulatedTypeDto inputPrepopulated,  ClarificationInputSystemProvidedTypeDto inputSystemProvided, ClarificationChecklistTypeDto checklist, bool isMandatory)
        {
            Id = id;
            Label = label;
            Input = input;
            MultipleChoice = multipleChoice;
            YesNo = yesNo;
            InputPrepopulated = inputPrepopulated;
            InputSystemProvided = inputSystemProvided;
            SystemProvidedMultipleChoice = systemProvidedMultipleChoice;
            Checklist = checklist;
            IsMandatory = isMandatory;
        }

        #endregion

        #region Public Properties

        public string Id { get; }
        public ClarificationInputTypeDto Input { get; }
        public ClarificationInputPrepopulatedTypeDto InputPrepopulated { get; }
        public ClarificationInputSystemProvidedTypeDto InputSystemProvided { get; }
        public ClarificationChecklistTypeDto Checklist { get; }
        public bool IsMandatory { get; }
        public string Label { get; }
        public ClarificationMultipleChoiceTypeDto MultipleChoice { get; }
        public ClarificationSystemProvidedMultipleChoiceTypeDto SystemProvidedMultipleChoice { get; }
        public ClarificationYesNoTypeDto YesNo { get; }

        #endregion
    }
}
