/*
 * Four submission page states: idle, in progress, error resolution and success.
 */
namespace DorleVan.Application.Navigation.NavigationPageViewModels.Transfer;

public enum SubmissionPageState
{
    Idle,
    SubmissionInProgress,
    ErrorResolution,
    Success
}
