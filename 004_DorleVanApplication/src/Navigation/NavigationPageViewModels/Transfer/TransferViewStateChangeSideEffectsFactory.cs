/*
 * Builds TransferViewStateChangeSideEffects instances from dependencies injected once, so callers
 * only supply the handler for error modal closes.
 */
using MediatR;
using DorleVan.Application.Navigation.NavigationPageViewModels.Transfer.TransferErrorModal;
using DorleVan.Application.WizardSettings;

namespace DorleVan.Application.Navigation.NavigationPageViewModels.Transfer;

public class TransferViewStateChangeSideEffectsFactory : ITransferViewStateChangeSideEffectsFactory
{
    private readonly IMediator _mediator;
    private readonly ITransferErrorModalViewModelFactory _transferErrorModalViewModelFactory;
    private readonly IWizardSettings _wizardSettings;

    public TransferViewStateChangeSideEffectsFactory(IMediator mediator,
        IWizardSettings wizardSettings,
        ITransferErrorModalViewModelFactory transferErrorModalViewModelFactory)
    {
        _mediator = mediator;
        _wizardSettings = wizardSettings;
        _transferErrorModalViewModelFactory = transferErrorModalViewModelFactory;
    }

    /// <summary>
    /// Each call returns a new instance that shares the mediator, settings and modal factory. Each
    /// instance still has its own cached result, spinner states and messenger registration.
    /// </summary>
    public ITransferViewStateChangeSideEffects Create(
        Action<object, TransferErrorResolutionType> onErrorModalWindowClosed)
    {
        return new TransferViewStateChangeSideEffects(_mediator, _transferErrorModalViewModelFactory,
            onErrorModalWindowClosed, _wizardSettings);
    }
}
