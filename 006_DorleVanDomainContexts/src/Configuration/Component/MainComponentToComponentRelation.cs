/*
 * Top level of the configuration tree: a main component with its component relations. Each of
 * those relations holds categories, and each category holds its clarification configurations.
 */
using DorleVan.Domain.Contexts.TicketData;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace DorleVan.Domain.Contexts.Configuration.Component
{
    [ExcludeFromCodeCoverage]
    public class MainComponentToComponentRelation
    {
        public MainComponent MainComponent { get; }

        public List<ComponentToCategoryRelation> Components { get; }

        public MainComponentToComponentRelation(MainComponent mainComponent, List<ComponentToCategoryRelation> components) => (MainComponent, Components) = (mainComponent, components);
    }
}
