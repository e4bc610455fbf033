/*
 * Four submission outcomes: success, retry, retry after login, or via website.
 */
namespace DorleVan.Application.Navigation.NavigationPageViewModels.Transfer;

public enum SubmissionResultOption
{
    Success,
    Retry,
    RetryAfterLogin,
    ViaWebsite
}
