namespace DorleVan.Application.Navigation.Queries.GetNextNavigationPage;

/// <summary>
/// Encapsulates one or more predicates that must be satisfied in the event that the
/// page is set to change. If <see cref="ConsiderPage"/> return <c>true</c> the
/// query will advance; otherwise, it will be redirected to the stale page (unchanged
/// url).
/// </summary>
public abstract class PageChangeConstraint
{
    /// <summary>
    /// The type of page to transition from.
    /// </summary>
    public abstract Type FromType { get; }

    /// <summary>
    /// The type of page to transition to.
    /// </summary>
    public abstract Type ToType { get; }

    /// <summary>
    /// Evaluates the predicates and returns an overall boolean result.
    /// </summary>
    /// <returns>
    /// A <see cref="Task{TResult}" /> that represents the asynchronous operation.
    /// The boolean result is <c>true</c> if all predicates are satisfied; otherwise it is
    /// <c>false</c>.
    /// </returns>
    public abstract Task<bool> ConsiderPage();
}
