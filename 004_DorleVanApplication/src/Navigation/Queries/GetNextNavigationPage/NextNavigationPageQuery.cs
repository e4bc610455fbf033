using MediatR;
using DorleVan.Application.Navigation.Common;

namespace DorleVan.Application.Navigation.Queries.GetNextNavigationPage;

/// <summary>
/// Asks for the page to show after the current page raised a navigation event.
/// </summary>
public class NextNavigationPageQuery : IRequest<PageViewModel>
{
    public NextNavigationPageQuery(PageViewModel currentPage, NavigationEvent navigationEvent)
    {
        CurrentPage = currentPage;
        NavigationEvent = navigationEvent;
    }

    public PageViewModel CurrentPage { get; }

    public NavigationEvent NavigationEvent { get; }
}
