/*
 * Links one ticket category to its clarification configurations. Both values are stored exactly as
 * the constructor receives them.
 */
using DorleVan.Domain.Contexts.Configuration.Component.Clarification;
using DorleVan.Domain.Contexts.TicketData;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace DorleVan.Domain.Contexts.Configuration.Component
{
    [ExcludeFromCodeCoverage]
    public class CategoryToClarificationRelation
    {
        public Category Category { get; }

        public List<ClarificationConfiguration> Clarifications { get; }

        /// <summary>
        /// The list is kept by reference rather than copied, so later changes the caller makes to
        /// it show through here.
        /// </summary>
        public CategoryToClarificationRelation(Category category, List<ClarificationConfiguration> clarifications) => (Category, Clarifications) = (category, clarifications);
    }
}
