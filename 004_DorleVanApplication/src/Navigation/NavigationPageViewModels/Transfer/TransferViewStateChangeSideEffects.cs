/*
 * Drives the side effects of the transfer page's state changes: starting a ticket submission,
 * reacting to success or failure, and tracking two spinner states that the view binds to.
 * OnStartSubmission sends the prepare-ticket command through the mediator and caches its result.
 * OnErrorResolution later needs that cached result to build the error modal, so the two must be
 * called in that order. Spinner updates come both from internal calls and from messages sent on
 * the default weak-reference messenger, and all of them pass through UpdateSpinnerStates.
 */
using System.Reflection;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Messaging;
using MediatR;
using Microsoft.Extensions.Logging;
using DorleVan.Application.Authentication.Commands.Logout;
using DorleVan.Application.Common.Messaging;
using DorleVan.Application.Navigation.NavigationPageViewModels.Transfer.TransferErrorModal;
using DorleVan.Application.GarritecSupportService.Commands.PrepareTicket;
using DorleVan.Application.WizardSettings;
using DorleVan.CrossCutting;

namespace DorleVan.Application.Navigation.NavigationPageViewModels.Transfer;

public class TransferViewStateChangeSideEffects : ObservableObject, ITransferViewStateChangeSideEffects
{
    private static readonly ILogger Logger = LoggerProvider.GetLogger(MethodBase.GetCurrentMethod()
        .DeclaringType);

    private readonly IMediator _mediator;
    /// <summary>
    /// Handler supplied by the caller; it receives every close of an error modal created here,
    /// together with the chosen resolution type.
    /// </summary>
    private readonly Action<object, TransferErrorResolutionType> _onErrorModalWindowClosed;
    private readonly ITransferErrorModalViewModelFactory _transferErrorModalViewModelFactory;
    private readonly IWizardSettings _wizardSettings;
    /// <summary>
    /// Set only by OnStartSubmission. It stays null until the first send completes and keeps its
    /// old value if a later send throws.
    /// </summary>
    private TransferResult _cachedTransferResult;
    private SpinnerState _submissionSpinnerState;
    private SpinnerState _supportPackageSpinnerState;

    public TransferViewStateChangeSideEffects(IMediator mediator,
        ITransferErrorModalViewModelFactory transferErrorModalViewModelFactory,
        Action<object, TransferErrorResolutionType> onErrorModalWindowClosed,
        IWizardSettings wizardSettings)
    {
        _mediator = mediator;
        _transferErrorModalViewModelFactory = transferErrorModalViewModelFactory;
        _onErrorModalWindowClosed = onErrorModalWindowClosed;
        _wizardSettings = wizardSettings;

        _supportPackageSpinnerState = SpinnerState.Idle;
        _submissionSpinnerState = SpinnerState.Idle;

        // Any TransferPageSpinnerUpdateMessage sent on the default messenger reaches
        // UpdateSpinnerStates, and the weak registration does not keep this object alive.
        WeakReferenceMessenger.Default.Register<object, TransferPageSpinnerUpdateMessage>(this,
            UpdateSpinnerStates);
    }

    public SpinnerState SubmissionSpinnerState
    {
        get => _submissionSpinnerState;
        private set
        {
            // Transitions that CanTransitionTo rejects are dropped silently. Accepted ones go
            // through SetProperty, which raises PropertyChanged only when the value actually
            // changes.
            if (SubmissionSpinnerState.CanTransitionTo(value)) SetProperty(ref _submissionSpinnerState, value);
        }
    }

    public SpinnerState SupportPackageSpinnerState
    {
        get => _supportPackageSpinnerState;
        private set
        {
            if (SupportPackageSpinnerState.CanTransitionTo(value))
                SetProperty(ref _supportPackageSpinnerState, value);
        }
    }

    public void OnErrorResolution(TransferPageState transferPageState)
    {
        // The submission spinner is marked as failed before the modal is built, even when no
        // cached result exists.
        UpdateSpinnerStates(this, TransferPageSpinnerUpdateMessage.SubmissionFailed);

        if (_cachedTransferResult != null)
        {
            var transferErrorModalViewModel = _transferErrorModalViewModelFactory.CreateViewModel(
                _cachedTransferResult.StateMessage,
                _cachedTransferResult.SubmissionResultOptions, transferPageState);

            // Forwards each close to the callback given at construction, passing the modal's
            // sender and resolution type through unchanged.
            transferErrorModalViewModel.CloseWindowEvent += (sender, closeType) =>
            {
                _onErrorModalWindowClosed.Invoke(sender, closeType);
            };

            WeakReferenceMessenger.Default.Send(
                new OnTransferErrorMessage(transferErrorModalViewModel));
        }
        else
        {
            Logger.LogError("Cannot show Transfer Error Page. Reason: _cachedTransferResult is null.");
        }
    }

    public async Task<bool> OnStartSubmission()
    {
        try
        {
            var res = await _mediator.Send(new PrepareTicketCommand());

            _cachedTransferResult = res;
            return res.Success;
        }
        catch (Exception exc)
        {
            Logger.LogError(exc, "Error starting submission.");
            // The exception is rethrown after logging, so callers still see the failure, and the
            // cache is left as it was.
            throw;
        }
    }

    public async Task OnSuccess()
    {
        // Logout is awaited first, so the success spinner and the finished message only follow a
        // completed logout. If logout throws, neither of them happens.
        await AutomaticLogout();
        UpdateSpinnerStates(this, TransferPageSpinnerUpdateMessage.SubmissionSuccess);

        WeakReferenceMessenger.Default.Send(new TicketSubmissionProcessFinishedMessage(_wizardSettings));
    }

    private async Task AutomaticLogout()
    {
        await _mediator.Send(new LogoutCommand(true));
    }

    private void UpdateSpinnerStates(object sender, TransferPageSpinnerUpdateMessage message)
    {
        // Matches on the message name, and names not listed here leave both spinners unchanged.
        switch (message.Name)
        {
            case "SupportPackageCreationStarted":
                // A package that already finished successfully is not set back to Active by a
                // repeated start message.
                if (SupportPackageSpinnerState != SpinnerState.Success)
                    SupportPackageSpinnerState = SpinnerState.Active;
                break;

            case "SupportPackageCreationSuccess":
                SupportPackageSpinnerState = SpinnerState.Success;
                break;

            case "SupportPackageCreationFailed":
                SupportPackageSpinnerState = SpinnerState.Error;
                break;

            case "SupportPackageCreationNotNeeded":
                SupportPackageSpinnerState = SpinnerState.Idle;
                break;

            case "SubmissionStarted":
                SubmissionSpinnerState = SpinnerState.Active;
                break;

            case "SubmissionSuccess":
                SubmissionSpinnerState = SpinnerState.Success;
                break;

            case "SubmissionFailed":
                SubmissionSpinnerState = SpinnerState.Error;
                break;
        }
    }
}
