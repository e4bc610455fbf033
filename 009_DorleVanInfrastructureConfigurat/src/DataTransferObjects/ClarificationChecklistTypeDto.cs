/*
 * Checklist answer type for a clarification. It keeps the checklist labels as the sequence passed
 * to the constructor, stored by reference.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace DorleVan.Infrastructure.Configuration.DataTransferObjects
{
    [ExcludeFromCodeCoverage]
    public class ClarificationChecklistTypeDto : ClarificationAnswerTypeDto
    {
        public IEnumerable<string> Label { get; }

        public ClarificationChecklistTypeDto(IEnumerable<string> label)
        {
            Label = label;
        }
    }
}
