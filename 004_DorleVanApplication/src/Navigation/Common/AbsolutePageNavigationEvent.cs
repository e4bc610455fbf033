/*
 * Navigation event that only carries a direction and adds nothing to its base event.
 */
namespace DorleVan.Application.Navigation.Common;
public class AbsolutePageNavigationEvent : NavigationEvent
{
    public AbsolutePageNavigationEvent(NavigationDirection navigationDirection) : base(navigationDirection)
    {
    }
}
