/*
 * Immutable record of one submission page transition: the state before, the message that triggered
 * it, and the resulting state.
 */
namespace DorleVan.Application.Navigation.NavigationPageViewModels.Transfer;

public readonly struct SubmissionStateChange(
	SubmissionPageState pageState,
	SubmissionStateChangeMessage changeMessage,
	SubmissionPageState resultingPageState)
{
	public SubmissionStateChangeMessage ChangeMessage { get; } = changeMessage;
	public SubmissionPageState PageState { get; } = pageState;
	public SubmissionPageState ResultingPageState { get; } = resultingPageState;
}
