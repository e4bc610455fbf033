/*
 * Builds the transfer error modal's view model from a message text, the submission result options,
 * and the current transfer page state.
 */
namespace DorleVan.Application.Navigation.NavigationPageViewModels.Transfer.TransferErrorModal;

using System.Collections.Generic;

public interface ITransferErrorModalViewModelFactory
{
    TransferErrorModalViewModel CreateViewModel(
        string message,
        IEnumerable<SubmissionResultOption> transferResultSubmissionResultOptions,
        TransferPageState transferPageState
    );
}
