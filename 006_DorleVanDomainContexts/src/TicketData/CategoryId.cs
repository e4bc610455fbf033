/*
 * Value object wrapping a category id string, with a separate case-insensitive equality check.
 */
using DorleVan.Domain.Common;
using System.Collections.Generic;
using System;

namespace DorleVan.Domain.Contexts.TicketData
{
    public sealed class CategoryId : ValueObject
    {
        public string Id { get; }

        public CategoryId(string id)
        {
            Id = id;
        }

        /// <summary>
        /// Supplies the id string as the single atomic value for the ValueObject base.
        /// </summary>
        protected override IEnumerable<object> GetAtomicValues()
        {
            yield return Id;
        }

        /// <summary>
        /// Returns false for null; otherwise "ABC" and "abc" compare equal under the invariant
        /// culture.
        /// </summary>
        public bool Equals(CategoryId otherCategoryId)
        {
            if (otherCategoryId == null)
            {
                return false;
            }

            return otherCategoryId.Id.Equals(Id, StringComparison.InvariantCultureIgnoreCase);
        }
    }
}
