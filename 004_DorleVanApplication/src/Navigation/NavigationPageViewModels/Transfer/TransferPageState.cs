/*
 * Runs a small state machine for a submission page and exposes the current state as an observable
 * property, so bound views see each change. Error, Start and Success each ask ChangeState to apply
 * a message. A message is applied only if the table built in the constructor has a transition for
 * the current state, and only then are the matching side effects on the injected
 * ITransferViewStateChangeSideEffects run. Start awaits OnStartSubmission and by default then
 * calls Success or Error, depending on the boolean it returns.
 */
using CommunityToolkit.Mvvm.ComponentModel;

namespace DorleVan.Application.Navigation.NavigationPageViewModels.Transfer
{
	public class TransferPageState : ObservableObject
	{
		private readonly List<SubmissionStateChange> _allowedSubmissionStateChanges;
		private readonly ITransferViewStateChangeSideEffects _stateChangeSideEffects;
		private SubmissionPageState _submissionPageState;

		public TransferPageState(ITransferViewStateChangeSideEffects stateChangeSideEffects)
		{
			_stateChangeSideEffects = stateChangeSideEffects;

			// These five transitions are the whole rule set. Success has no outgoing entry, so
			// once it is reached, later messages are ignored. Error is accepted only while
			// SubmissionInProgress, so calling Error from Idle leaves the state unchanged.
			_allowedSubmissionStateChanges = new List<SubmissionStateChange>
			{
				new(
					SubmissionPageState.Idle,
					SubmissionStateChangeMessage.Start,
					SubmissionPageState.SubmissionInProgress),
				new(
					SubmissionPageState.SubmissionInProgress,
					SubmissionStateChangeMessage.Success,
					SubmissionPageState.Success),
				new(
					SubmissionPageState.SubmissionInProgress,
					SubmissionStateChangeMessage.Error,
					SubmissionPageState.ErrorResolution),
				new(
					SubmissionPageState.ErrorResolution,
					SubmissionStateChangeMessage.Start,
					SubmissionPageState.SubmissionInProgress),
				new(
					SubmissionPageState.ErrorResolution,
					SubmissionStateChangeMessage.Success,
					SubmissionPageState.Success)
			};
		}

		public SubmissionPageState SubmissionPageState
		{
			get => _submissionPageState;
			private set => SetProperty(ref _submissionPageState, value);
		}
		
		public void Error()
		{
			var stateChanged = ChangeState(SubmissionStateChangeMessage.Error);
			// The only Error transition leads to ErrorResolution, so OnErrorResolution runs
			// exactly when Error was accepted.
			if (stateChanged && SubmissionPageState == SubmissionPageState.ErrorResolution)
			{
				_stateChangeSideEffects.OnErrorResolution(this);
			}
		}

		public async Task Start(bool goToNextState = true)
		{
			var stateChanged = ChangeState(SubmissionStateChangeMessage.Start);
			if (stateChanged)
			{
				var success = await _stateChangeSideEffects.OnStartSubmission();
				// With goToNextState false the state stays SubmissionInProgress, and the caller
				// must later call Success or Error itself.
				if (!goToNextState)
				{
					return;
				}

				if (success)
				{
					await Success();
				}
				else
				{
					Error();
				}
			}
		}

		public async Task Success()
		{
			var stateChanged = ChangeState(SubmissionStateChangeMessage.Success);
			if (stateChanged && SubmissionPageState == SubmissionPageState.Success)
			{
				await _stateChangeSideEffects.OnSuccess();
			}
		}

		private bool ChangeState(SubmissionStateChangeMessage message)
		{
			try
			{
				// First throws when no transition matches the current state and message. The catch
				// turns that into false and leaves the state unchanged, but it also turns any
				// other exception into false.
				var allowedStateChange = _allowedSubmissionStateChanges.First(allowedStateChange =>
					allowedStateChange.PageState == SubmissionPageState
					&& allowedStateChange.ChangeMessage == message);
				SubmissionPageState = allowedStateChange.ResultingPageState;
				return true;
			}
			catch (Exception)
			{
				return false;
			}
		}
	}
}
