/*
 * Value object naming one category inside one component of one main component.
 */
using System.Collections.Generic;
using DorleVan.Domain.Common;

namespace DorleVan.Domain.Contexts.TicketData
{
    public class QualifiedCategoryId : ValueObject
    {
        public readonly CategoryId CategoryId;

        public readonly ComponentId ComponentId;

        public readonly MainComponentId MainComponentId;

        public QualifiedCategoryId(MainComponentId mainComponentId, ComponentId componentId, CategoryId categoryId)
        {
            MainComponentId = mainComponentId;
            ComponentId = componentId;
            CategoryId = categoryId;
        }

        /// <summary>
        /// Yields the three inner id strings, not the id objects, in main component, component,
        /// category order; every id must be non-null when these are enumerated.
        /// </summary>
        protected override IEnumerable<object> GetAtomicValues()
        {
            yield return MainComponentId.Id;
            yield return ComponentId.Id;
            yield return CategoryId.Id;
        }
    }
}
