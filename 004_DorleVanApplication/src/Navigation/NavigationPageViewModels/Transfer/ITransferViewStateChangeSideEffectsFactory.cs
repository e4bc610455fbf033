/*
 * Creates transfer view-state side effects from a callback that receives a sender object and the
 * chosen error resolution type.
 */
namespace DorleVan.Application.Navigation.NavigationPageViewModels.Transfer;

using System;
using TransferErrorModal;

public interface ITransferViewStateChangeSideEffectsFactory
{
    ITransferViewStateChangeSideEffects Create(Action<object, TransferErrorResolutionType> onErrorModalWindowClosed);
}
