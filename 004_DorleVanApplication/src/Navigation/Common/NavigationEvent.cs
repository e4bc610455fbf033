/*
 * Abstract base for navigation events, fixing the navigation direction once at construction; the
 * get-only property cannot change afterwards.
 */
namespace DorleVan.Application.Navigation.Common;
public abstract class NavigationEvent
{
    protected NavigationEvent(NavigationDirection navigationDirection)
    {
        NavigationDirection = navigationDirection;
    }

    public NavigationDirection NavigationDirection { get; }
}
