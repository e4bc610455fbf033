/*
 * Value object wrapping a component id string, with a separate case-insensitive equality check.
 */
using System;
using System.Collections.Generic;
using DorleVan.Domain.Common;

namespace DorleVan.Domain.Contexts.TicketData
{
    public sealed class ComponentId : ValueObject
    {
        public string Id { get; }

        public ComponentId(string id)
        {
            Id = id;
        }

        protected override IEnumerable<object> GetAtomicValues()
        {
            yield return Id;
        }

        /// <summary>
        /// Returns false for null; otherwise ids that differ only in letter case, like "Comp" and
        /// "COMP", are equal.
        /// </summary>
        public bool Equals(ComponentId otherId)
        {
            if (otherId == null)
            {
                return false;
            }

            return otherId.Id.Equals(Id, StringComparison.InvariantCultureIgnoreCase);
        }
    }
}
