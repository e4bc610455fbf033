/*
 * Builds read-only lists of page-change constraints for forward and backward navigation.
 */
namespace DorleVan.Application.Navigation.Queries.GetNextNavigationPage;

public interface INavigationConstraints
{
    IReadOnlyList<PageChangeConstraint> CreateForwardConstraints();

    IReadOnlyList<PageChangeConstraint> CreateBackwardConstraints();
}
