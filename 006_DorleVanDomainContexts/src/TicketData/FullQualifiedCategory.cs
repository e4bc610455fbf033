/*
 * Groups the resolved main component, component and category objects together; none of them is
 * checked for null.
 */
namespace DorleVan.Domain.Contexts.TicketData
{
    public class FullQualifiedCategory
    {
        public MainComponent MainComponent { get; }

        public Component Component { get; }

        public Category Category { get; }

        public FullQualifiedCategory(MainComponent mainComponent, Component component, Category category)
        {
            MainComponent = mainComponent;
            Component = component;
            Category = category;
        }
    }
}
