using DorleVan.Application.Navigation.NavigationPageViewModels.Transfer.TransferErrorModal;

namespace DorleVan.Application.Common.Messaging;

/// <summary>
/// Sent when a transfer failed; the receiver shows the error dialog for the carried view model.
/// </summary>
public class OnTransferErrorMessage
{
    public OnTransferErrorMessage(TransferErrorModalViewModel transferErrorModalViewModel)
    {
        TransferErrorModalViewModel = transferErrorModalViewModel;
    }

    public TransferErrorModalViewModel TransferErrorModalViewModel { get; }
}
