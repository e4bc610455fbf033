/*
 * Direction of a navigation step: forward, backward, or a jump to the very first page.
 */
namespace DorleVan.Application.Navigation.Common;

public enum NavigationDirection
{
    Forward,
    Backward,
    AbsoluteFirstPage
}
