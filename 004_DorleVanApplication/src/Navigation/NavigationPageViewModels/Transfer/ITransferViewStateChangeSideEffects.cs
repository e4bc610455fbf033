/*
 * Transfer-view side effects: two spinner states beside a PropertyChanged event, a bool-returning
 * start-submission hook, and success and error-resolution callbacks.
 */
using System.ComponentModel;

namespace DorleVan.Application.Navigation.NavigationPageViewModels.Transfer;

public interface ITransferViewStateChangeSideEffects
{
    event PropertyChangedEventHandler PropertyChanged;

    SpinnerState SubmissionSpinnerState { get; }

    SpinnerState SupportPackageSpinnerState { get; }

    Task<bool> OnStartSubmission();

    Task OnSuccess();

    void OnErrorResolution(TransferPageState transferPageState);
}
