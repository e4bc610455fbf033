/*
 * Messages marking submission progress: start, error, success, or export.
 */
namespace DorleVan.Application.Navigation.NavigationPageViewModels.Transfer;

public enum SubmissionStateChangeMessage
{
    Start,
    Error,
    Success,
    Export
}
