using DorleVan.Domain.Contexts.TicketData;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;

namespace DorleVan.Domain.Contexts.Configuration.Component
{
    /// <summary>
    /// Root of the configuration tree: main component to component to category to clarifications.
    /// The lookups below use First, so an id missing from the tree throws rather than returning
    /// false.
    /// </summary>
    [SuppressMessage("Design", "CA1062:Validieren Sie Argumente von öffentlichen Methoden", Justification = "<Ausstehend>")]
    public class ConfigurationEntity
    {
        public List<MainComponentToComponentRelation> Data { get; }

        public ConfigurationEntity(List<MainComponentToComponentRelation> data) => Data = data;

        /// <summary>
        /// Checks whether a category has no defined clarifications.
        /// In such a case the c# client must jump over the next clarification screen otherwise the ticket creation doesn't work.
        /// Example for the configuration: c# client needs jump which categories -> "Clarifications" is empty
        /// </summary>
        /// <param name="mainComponentId">Main component id</param>
        /// <param name="componentId">Component id</param>
        /// <param name="categoryId">Category id</param>
        /// <returns>true, if the categories has no clarifications</returns>
        public bool CategoryHasNoClarificationList(MainComponentId mainComponentId, ComponentId componentId, CategoryId categoryId)
        {
            // A null id means no selection yet, so no skipping is signalled.
            if (mainComponentId == null || componentId == null || categoryId == null)
                return false;

            // Each level needs a match for the given id; if there is none, First throws
            // InvalidOperationException.
            return Data.First(d => d.MainComponent.Id.Equals(mainComponentId)).Components
									  .First(c => c.Component.Id.Equals(componentId)).Categories
									  .First(cat => cat.Category.Id.Equals(categoryId)).Clarifications.Count == 0;
        }

        /// <summary>
        /// Checks whether a component has only one category.
        /// In such a case the c# client jump over the category screen otherwise the ticket creation doesn't work.
        /// Example for the configuration: c# client needs jump which categories -> "Categories" has only one entity
        /// </summary>
        /// <param name="mainComponentId">Main component id</param>
        /// <param name="componentId">Component id</param>
        /// <returns>true, if the component has only one category</returns>
        public bool ComponentHasOnlyOneCategory(MainComponentId mainComponentId, ComponentId componentId)
        {
            if (mainComponentId == null || componentId == null)
                return false;

            return Data.First(d => d.MainComponent.Id.Equals(mainComponentId)).Components.First(c => c.Component.Id.Equals(componentId)).Categories.Count == 1;
        }

        /// <summary>
        /// Searches the whole tree for the category id. Returns null when the id is absent, and
        /// also when it occurs under more than one component, because it is then ambiguous.
        /// </summary>
        public FullQualifiedCategory GetFullQualifiedCategory(CategoryId categoryId)
        {
            // Flattens the tree into main component, component and category triples so that one
            // filter can find every place the category occurs.
            var categories = Data.SelectMany(mcToC => mcToC.Components.SelectMany(cToCat => cToCat.Categories.Select(catToCla => new { mc = mcToC.MainComponent, comp = cToCat.Component, cat = catToCla.Category })))
						.Where(hierarchy => hierarchy.cat.Id.Equals(categoryId)).ToList();

            if (categories.Count == 1)
            {
                var hierarchy = categories.First();
                return new FullQualifiedCategory(hierarchy.mc, hierarchy.comp, hierarchy.cat);
            }

            return null;
        }

        /// <summary>
        /// Upper-cases the string with the invariant culture before the lookup, so configured
        /// category ids need to be upper case to match. A null string throws.
        /// </summary>
        public FullQualifiedCategory GetFullQualifiedCategory(string categoryIdString) => GetFullQualifiedCategory(new CategoryId(categoryIdString.ToUpperInvariant()));

        /// <summary>
        /// Returns null when there are zero main components and also when there are several;
        /// it only throws if Data itself is null.
        /// </summary>
        public MainComponentId GetSingleMainComponentId() => Data.Count == 1 ? Data[0]?.MainComponent.Id : null;

        /// <summary>
        /// Checks if the selected main component has only one defined component and can therefore be skipped.
        /// </summary>
        /// <param name="mainComponentId">Main component id</param>
        /// <returns>true, if the main component has only one defined component</returns>
        public bool MainComponentHasOnlyOneComponent(MainComponentId mainComponentId)
        {
            // A null id means no selection, so the component screen is never skipped.
            if (mainComponentId == null)
                return false;

            // An unknown main component id makes First throw.
            return Data.First(mcr => mcr.MainComponent.Id.Equals(mainComponentId)).Components.Count == 1;
        }

        public bool SelectedComponentNeedsVehicleData(MainComponentId mainComponentId, ComponentId componentId)
        {
            // Answers true for null ids, unlike the other checks, so the vehicle data screen is
            // shown rather than skipped.
            if (mainComponentId == null || componentId == null)
            {
                // Show this page when in doubt
                return true;
            }

            return Data.First(d => d.MainComponent.Id.Equals(mainComponentId)).Components.First(c => c.Component.Id.Equals(componentId)).Component.NeedsVehicleData;
        }
    }
}
