/*
 * Multiple-choice answer type that holds its choice texts and an optional preselected choice.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace DorleVan.Infrastructure.Configuration.DataTransferObjects
{
    [ExcludeFromCodeCoverage]
    public class ClarificationMultipleChoiceTypeDto : ClarificationAnswerTypeDto
    {
        public ClarificationMultipleChoiceTypeDto(List<string> choices, int? zeroBasedPrepopulatedChoice)
        {
            Choices = choices;
            ZeroBasedPrepopulatedChoice = zeroBasedPrepopulatedChoice;
        }

        public List<string> Choices { get; }
        /// <summary>
        /// This is an index into Choices: 0 selects the first entry, and null means nothing is
        /// preselected. The constructor doesn't check it against Choices.Count.
        /// </summary>
        public int? ZeroBasedPrepopulatedChoice { get; }
    }
}
