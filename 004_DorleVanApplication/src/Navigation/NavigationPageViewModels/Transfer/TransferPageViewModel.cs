/*
 * Drives the transfer page: commands for back, quit and submit, plus visibility and enablement
 * flags that are computed from the submission page state held in a TransferPageState object. A
 * factory builds the side-effects object with the error-modal close callback. That object is
 * passed into the state object and also supplies the two spinner states. A change event from
 * either object makes the view model announce a change for all its properties, so bindings re-read
 * every flag. Submission starts at most once per instance.
 */
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.Mvvm.Messaging;

using DorleVan.Application.Common.Commanding;
using DorleVan.Application.Navigation.Common;
using DorleVan.Application.Navigation.Common.TicketModification;
using DorleVan.Application.Navigation.NavigationPageViewModels.Transfer.TransferErrorModal;

using SupportToolSystemWrapper.Interfaces;

using IEnvironment = SupportToolSystemWrapper.Interfaces.IEnvironment;

namespace DorleVan.Application.Navigation.NavigationPageViewModels.Transfer;

public class TransferPageViewModel : PageViewModel
{
    private readonly IEnvironment _environment;
    private readonly ITransferViewStateChangeSideEffects _sideEffects;
    private readonly TransferPageState _state;
    private bool _started;

    public TransferPageViewModel(
        IEnvironment environment,
        ITransferViewStateChangeSideEffectsFactory transferViewStateChangeSideEffectsFactory)
    {
        _environment = environment;

        PreviousPageCommand = new AsyncCommand(OnPreviousPage);
        QuitCommand = new RelayCommand(OnQuit);
        SubmitCommand = new AsyncCommand(OnStartSubmission);

        // The side effects are created before _state because the state object takes them. The
        // close callback lets the error modal report how the user resolved the error.
        _sideEffects = transferViewStateChangeSideEffectsFactory.Create(OnErrorModalWindowClosed);
        _state = new TransferPageState(_sideEffects);

        _sideEffects.PropertyChanged += OnStateChanged;
        _state.PropertyChanged += OnStateChanged;
    }

    public AsyncCommand PreviousPageCommand { get; }

    public RelayCommand QuitCommand { get; }

    public AsyncCommand SubmitCommand { get; }

    public bool BackButtonActive => _state.SubmissionPageState == SubmissionPageState.Idle;

    public bool IdleTextVisible => _state.SubmissionPageState == SubmissionPageState.Idle;

    public bool ProgressViewVisible => _state.SubmissionPageState != SubmissionPageState.Idle;

    public bool QuitButtonVisible => _state.SubmissionPageState == SubmissionPageState.Success;

    public SpinnerState SubmissionSpinnerState => _sideEffects.SubmissionSpinnerState;

    public bool SubmitButtonEnabled => _state.SubmissionPageState == SubmissionPageState.Idle;

    public bool SubmitButtonVisible => _state.SubmissionPageState == SubmissionPageState.Idle;

    public bool SuccessMessagesVisible => _state.SubmissionPageState == SubmissionPageState.Success;

    public SpinnerState SupportPackageSpinnerState => _sideEffects.SupportPackageSpinnerState;

    public bool TransferTicketDurationHintLabelVisible =>
        _state.SubmissionPageState == SubmissionPageState.SubmissionInProgress;

    private void OnStateChanged(object? sender, EventArgs e)
    {
        // A null property name signals that every property changed. This is needed because each
        // flag here is computed from the shared state rather than stored.
        OnPropertyChanged((string?)null);
    }

    public async void OnErrorModalWindowClosed(
        object? sender,
        TransferErrorResolutionType transferErrorResolutionType)
    {
        // Detaches this handler from the modal that has just closed, so it is no longer subscribed
        // to that window.
        if (sender is TransferErrorModalViewModel senderViewModel)
        {
            senderViewModel.CloseWindowEvent -= OnErrorModalWindowClosed;
        }

        // Exported moves the page to the success state and Bypass exits the application. Any other
        // resolution leaves the state unchanged.
        if (transferErrorResolutionType == TransferErrorResolutionType.Exported)
        {
            await _state.Success();
        }

        if (transferErrorResolutionType == TransferErrorResolutionType.Bypass)
        {
            OnQuit();
        }
    }

    private async Task OnPreviousPage()
    {
        await NavigateBackward(TicketModifier.NoModification);
    }

    private void OnQuit()
    {
        _environment.Exit(_environment.ExitCode);
    }

    private async Task OnStartSubmission()
    {
        if (!_started)
        {
            // The flag is set before awaiting, so a second submit issued while the first is still
            // running is ignored.
            _started = true;
            await _state.Start(true);
        }
    }

    protected override void Dispose(bool disposing)
    {
        WeakReferenceMessenger.Default.Unregister<TransferPageViewModel>(this);
        base.Dispose(disposing);
    }
}
