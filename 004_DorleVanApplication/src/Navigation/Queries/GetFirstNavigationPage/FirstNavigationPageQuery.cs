using MediatR;

using DorleVan.Application.Navigation.Common;

namespace DorleVan.Application.Navigation.Queries.GetFirstNavigationPage;

/// <summary>
/// Query to transition to the first navigation page in the navigation page map.
/// </summary>
public class FirstNavigationPageQuery : IRequest<PageViewModel>
{
    /// <summary>
    /// Initializes a new instance of the <see cref="FirstNavigationPageQuery" /> class.
    /// </summary>
    public FirstNavigationPageQuery()
    {
    }
}
