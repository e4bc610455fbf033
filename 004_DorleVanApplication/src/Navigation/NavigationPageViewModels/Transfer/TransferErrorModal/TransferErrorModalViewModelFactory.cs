/*
 * Creates the transfer error dialog, supplying the mediator and submission service it was given.
 * Callers therefore pass only the message, the offered options and the transfer page state.
 */
using DorleVan.Application.GarritecSupportService.Submission;
using MediatR;

namespace DorleVan.Application.Navigation.NavigationPageViewModels.Transfer.TransferErrorModal;

/// <summary>
/// Builds the transfer error dialog with the shared mediator and browser hand-over.
/// </summary>
public class TransferErrorModalViewModelFactory : ITransferErrorModalViewModelFactory
{
    private readonly IMediator _mediator;
    private readonly ISubmitPreparedTicket _submitPreparedTicket;

    public TransferErrorModalViewModelFactory(IMediator mediator, ISubmitPreparedTicket submitPreparedTicket)
    {
        _mediator = mediator;
        _submitPreparedTicket = submitPreparedTicket;
    }

    public TransferErrorModalViewModel CreateViewModel(string message,
        IEnumerable<SubmissionResultOption> transferResultSubmissionResultOptions,
        TransferPageState transferPageState)
    {
        // Each call builds a new dialog, and all dialogs share the same mediator and submission
        // service. The page state passed in becomes the dialog's restart target and the recipient
        // of its re-login registration.
        return new TransferErrorModalViewModel(message, transferResultSubmissionResultOptions, transferPageState,
            _mediator, _submitPreparedTicket);
    }
}
