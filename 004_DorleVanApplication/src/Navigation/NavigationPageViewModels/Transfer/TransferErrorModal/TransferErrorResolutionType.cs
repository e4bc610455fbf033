namespace DorleVan.Application.Navigation.NavigationPageViewModels.Transfer.TransferErrorModal;

/// <summary>
/// Choice made in the transfer error modal after a failed transfer.
/// </summary>
public enum TransferErrorResolutionType
{
    /// <summary>
    /// Close the error message and retry.
    /// </summary>
    Retry,

    /// <summary>
    /// The attachments have been exported in a local file. Its path is transmitted in <see cref="ITransferErrorResolution" />.
    /// </summary>
    Exported,

    /// <summary>
    /// No resolution chosen.
    /// </summary>
    None,

    /// <summary>
    /// Start submit without support package. Every error on support package upload will be then ignored
    /// </summary>
    Bypass


}
