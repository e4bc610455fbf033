/*
 * Builds the component selection page's view model. Create loads the persisted ticket and reads
 * the component configuration synchronously. It picks the main-component entry whose id equals the
 * ticket's main component id. Each component of that entry becomes an unselected
 * ComponentViewModel, and every one of them shares the mediator.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using DorleVan.Application.Common.Interfaces.Configuration;
using DorleVan.Application.Navigation.NavigationPageViewModels.ComponentSelection;
using DorleVan.Domain.Contexts.Configuration.Component;
using DorleVan.Domain.Contexts.TicketData;
using DorleVan.Application.Common.Interfaces;
using MediatR;

namespace DorleVan.Application.Navigation.Common.PageViewModelFactories
{
    public class ComponentSelectionPageViewModelFactory : GeneralPageViewModelFactory<ComponentSelectionPageValidationResultWithInputs>
    {
        private readonly IPersistenceService _persistenceService;
        private readonly IConfigurationEntityService _configurationService;
        private readonly IMediator _mediator;

        public ComponentSelectionPageViewModelFactory(IPersistenceService persistenceService, IConfigurationEntityService configurationService, IMediator mediator)
        {
            _persistenceService = persistenceService;
            _configurationService = configurationService;
            _mediator = mediator;
        }

        public override async Task<PageViewModel> Create(ComponentSelectionPageValidationResultWithInputs validationResult)
        {
            var ticket = await _persistenceService.Get();
            var configuration = _configurationService.Get().Data;

            // First throws InvalidOperationException when no configured main component matches the
            // ticket's id, and the page is then not built.
            MainComponentToComponentRelation mcToCpr = configuration.First(d => d.MainComponent.Id.Equals(ticket.MainComponentId));

            // The current ticket holds no component, so nothing is preselected.
            var elements = mcToCpr.Components.Select(comp => new ComponentViewModel(comp.Component.Id, comp.Component.DisplayName, comp.Component.IconFileName, false, _mediator));

            return new ComponentSelectionPageViewModel(elements, validationResult);
        }
    }
}
