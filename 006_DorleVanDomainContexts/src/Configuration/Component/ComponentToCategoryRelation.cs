/*
 * Links one component to its category relations. This is the middle level of the tree that runs
 * from main component to component to category. Both values stay as passed to the constructor.
 */
using DorleVan.Domain.Contexts.TicketData;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace DorleVan.Domain.Contexts.Configuration.Component
{
    [ExcludeFromCodeCoverage]
    public class ComponentToCategoryRelation
    {
        public TicketData.Component Component { get; }

        public List<CategoryToClarificationRelation> Categories { get; }

        public ComponentToCategoryRelation(TicketData.Component component, List<CategoryToClarificationRelation> categories) => (Component, Categories) = (component, categories);
    }
}
