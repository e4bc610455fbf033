using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Messaging;
using DorleVan.Application.Authentication.Commands.LoginFromZero;
using DorleVan.Application.Common.Commanding;
using DorleVan.Application.Common.Messaging;
using DorleVan.Application.GarritecSupportService.Submission;
using MediatR;

namespace DorleVan.Application.Navigation.NavigationPageViewModels.Transfer.TransferErrorModal;

/// <summary>
/// Error dialog after a failed transfer. It shows the message and one button per offered option:
/// retry, retry after a new login, or create the ticket on the support website. Choosing one
/// closes the dialog through CloseWindowEvent.
/// </summary>
public class TransferErrorModalViewModel : ObservableObject
{
    private readonly IMediator _mediator;
    private readonly ISubmitPreparedTicket _submitPreparedTicket;
    private readonly TransferPageState _transferPageState;

    public TransferErrorModalViewModel(string message,
        IEnumerable<SubmissionResultOption> submissionResultOptions,
        TransferPageState transferPageState,
        IMediator mediator,
        ISubmitPreparedTicket submitPreparedTicket)
    {
        _transferPageState = transferPageState;
        _mediator = mediator;
        _submitPreparedTicket = submitPreparedTicket;

        Message = message;
        var options = submissionResultOptions.ToList();
        RetryVisible = options.Contains(SubmissionResultOption.Retry);
        RetryAfterLoginVisible = options.Contains(SubmissionResultOption.RetryAfterLogin);
        ViaWebsiteVisible = options.Contains(SubmissionResultOption.ViaWebsite);

        RetryCommand = new AsyncCommand(OnRetry);
        RetryAfterLoginCommand = new AsyncCommand(OnRetryAfterLogin);
        ViaWebsiteCommand = new AsyncCommand(OnViaWebsite);
    }

    public event Action<object, TransferErrorResolutionType> CloseWindowEvent;

    public string Message { get; }

    public AsyncCommand RetryAfterLoginCommand { get; }

    public bool RetryAfterLoginVisible { get; }

    public AsyncCommand RetryCommand { get; }

    public bool RetryVisible { get; }

    public AsyncCommand ViaWebsiteCommand { get; }

    public bool ViaWebsiteVisible { get; }

    private void Close(TransferErrorResolutionType resolution)
    {
        CloseWindowEvent?.Invoke(this, resolution);
    }

    private async Task OnRetry()
    {
        Close(TransferErrorResolutionType.Retry);
        await _transferPageState.Start();
    }

    /// <summary>
    /// Starts a new sign-in; the transfer starts again once the re-authentication is reported. The
    /// page state is the recipient, so the registration lives as long as the transfer page, not
    /// just as long as this dialog.
    /// </summary>
    private async Task OnRetryAfterLogin()
    {
        if (!WeakReferenceMessenger.Default.IsRegistered<OnAuthenticatedMessage>(_transferPageState))
        {
            WeakReferenceMessenger.Default.Register<TransferPageState, OnAuthenticatedMessage>(_transferPageState,
                static (state, message) =>
                {
                    if (message.AuthenticationType != AuthenticationType.ReAuth)
                    {
                        return;
                    }

                    WeakReferenceMessenger.Default.Unregister<OnAuthenticatedMessage>(state);
                    _ = state.Start();
                });
        }

        Close(TransferErrorResolutionType.Retry);
        await _mediator.Send(new LoginFromZeroCommand(AuthenticationType.ReAuth));
    }

    /// <summary>
    /// The user goes on in the browser, so the tool is no longer needed and closes (Bypass).
    /// </summary>
    private async Task OnViaWebsite()
    {
        await _submitPreparedTicket.OpenHomepageInDefaultBrowser();
        Close(TransferErrorResolutionType.Bypass);
    }
}
