/*
 * Builds the main component selection page view model from the configured main components. Each
 * component is wrapped in a MainComponentViewModel that shares the mediator, and the page also
 * receives the validation result.
 */
using MediatR;
using DorleVan.Application.Common.Interfaces;
using DorleVan.Application.Navigation.NavigationPageViewModels.ComponentSelection;
namespace DorleVan.Application.Navigation.Common.PageViewModelFactories;

public class MainComponentSelectionPageViewModelFactory : GeneralPageViewModelFactory<MainComponentSelectionPageValidationResultWithInputs>
{
    private readonly IConfigurationService _configurationService;
    private readonly IMediator _mediator;

    public MainComponentSelectionPageViewModelFactory(IConfigurationService configurationService, IMediator mediator)
    {
        _configurationService = configurationService;
        _mediator = mediator;
    }

    public override async Task<PageViewModel> Create(MainComponentSelectionPageValidationResultWithInputs validationResult)
    {
        // ToList creates every wrapper once here, so later enumeration by the page does not build
        // new ones. The method has no await, so it completes synchronously.
        return new MainComponentSelectionPageViewModel(_configurationService.Get()
            .Select(mainComponent => new MainComponentViewModel(mainComponent, _mediator))
            .ToList(), validationResult);
    }
}
