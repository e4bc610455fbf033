/*
 * Awaits the persistence service's Get before creating the transfer page view model from the
 * environment and the view-state side-effects factory.
 */
using SupportToolSystemWrapper.Interfaces;
using DorleVan.Application.Common.Interfaces;
using DorleVan.Application.Navigation.Common.Validation;
using DorleVan.Application.Navigation.NavigationPageViewModels.Transfer;

namespace DorleVan.Application.Navigation.Common.PageViewModelFactories;

public class TransferPageViewModelFactory : GeneralPageViewModelFactory
{
    private readonly IEnvironment _environment;
    private readonly IPersistenceService _persistenceService;
    private readonly ITransferViewStateChangeSideEffectsFactory _transferViewStateChangeSideEffectsFactory;

    public TransferPageViewModelFactory(IPersistenceService persistenceService, IEnvironment environment, ITransferViewStateChangeSideEffectsFactory transferViewStateChangeSideEffectsFactory)
    {
        _environment = environment;
        _transferViewStateChangeSideEffectsFactory = transferViewStateChangeSideEffectsFactory;
        _persistenceService = persistenceService;
    }

    public override async Task<PageViewModel> Create(PageViewModelValidationResult validationResult)
    {
        // Awaited first, so if Get throws, the exception propagates and no page view model is
        // created. The returned value is not kept.
        await _persistenceService.Get();
        return new TransferPageViewModel(_environment, _transferViewStateChangeSideEffectsFactory);
    }
}
