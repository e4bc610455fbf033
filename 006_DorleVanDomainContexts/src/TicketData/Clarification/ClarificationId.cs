/*
 * Value object wrapping a clarification id string.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using DorleVan.Domain.Common;

namespace DorleVan.Domain.Contexts.TicketData.Clarification
{
    [ExcludeFromCodeCoverage]
    public class ClarificationId : ValueObject
    {
        public string Id { get; }

        public ClarificationId(string id)
        {
            Id = id;
        }

        /// <summary>
        /// Supplies the id string as the only atomic value; unlike CategoryId, no case-insensitive
        /// overload is defined.
        /// </summary>
        protected override IEnumerable<object> GetAtomicValues()
        {
            yield return Id;
        }
    }
}
