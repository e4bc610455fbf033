/*
 * Value object naming one component inside one main component, used as the key for per-component
 * category choices.
 */
using System.Collections.Generic;
using DorleVan.Domain.Common;

namespace DorleVan.Domain.Contexts.TicketData
{
    public class QualifiedComponentId : ValueObject
    {
        public readonly ComponentId ComponentId;

        public readonly MainComponentId MainComponentId;

        public QualifiedComponentId(MainComponentId mainComponentId, ComponentId componentId)
        {
            MainComponentId = mainComponentId;
            ComponentId = componentId;
        }

        /// <summary>
        /// Yields the two inner id strings in order; both ids must be non-null when enumerated.
        /// </summary>
        protected override IEnumerable<object> GetAtomicValues()
        {
            yield return MainComponentId.Id;
            yield return ComponentId.Id;
        }
    }
}
