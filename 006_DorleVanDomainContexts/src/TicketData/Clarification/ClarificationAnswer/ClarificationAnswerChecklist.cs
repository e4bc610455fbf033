/*
 * Checklist answer holding one nullable flag per entry.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace DorleVan.Domain.Contexts.TicketData.Clarification.ClarificationAnswer
{
    public class ClarificationAnswerChecklist : ClarificationAnswer
    {
        /// <summary>
        /// True unless some entry is false: [true, null] counts as answered, [true, false] does
        /// not, and an empty list does.
        /// </summary>
        public override bool IsAnswered => !Answers.Contains(false);

        public ClarificationAnswerChecklist(List<bool?> answers)
        {
            // A null list is replaced by an empty one, so Answers is never null.
            Answers = answers ?? new List<bool?>();
        }

        public List<bool?> Answers { get; }
    }
}
