/*
 * Builds the category selection page for the ticket being edited. It loads the stored ticket,
 * finds the configuration entry whose main component matches the ticket's main component, and
 * inside it finds the component relation that matches the ticket's component. That relation's
 * categories become tiles. The tile whose id equals the ticket's current category starts selected,
 * and the page label is the component's display name.
 */
using System.Linq;
using System.Threading.Tasks;
using MediatR;
using DorleVan.Application.Common.Interfaces;
using DorleVan.Application.Common.Interfaces.Configuration;
using DorleVan.Application.Navigation.NavigationPageViewModels;
using DorleVan.Application.Navigation.NavigationPageViewModels.CategorySelection;
using DorleVan.Domain.Contexts.Configuration.Component;
using DorleVan.Domain.Contexts.TicketData;

namespace DorleVan.Application.Navigation.Common.PageViewModelFactories
{
    public class CategorySelectionPageViewModelFactory : GeneralPageViewModelFactory<CategorySelectionPageValidationResult>
    {
        private readonly IConfigurationEntityService _configurationService;
        private readonly IMediator             _mediator;
        private readonly IPersistenceService   _persistenceService;

        public CategorySelectionPageViewModelFactory(IMediator             mediator,
                                                     IPersistenceService   persistenceService,
                                                     IConfigurationEntityService configurationService)
        {
            _mediator             = mediator;
            _persistenceService   = persistenceService;
            _configurationService = configurationService;
        }

        public override async Task<PageViewModel> Create(CategorySelectionPageValidationResult validationResult)
        {
            // The ticket must already hold a main component and a component. First throws
            // InvalidOperationException if either has no match in the configuration.
            var                      ticket    = await _persistenceService.Get();
            ComponentToCategoryRelation compToCat = _configurationService.Get()
                                                                         .Data.First(d => d.MainComponent.Id.Equals(ticket.MainComponentId))
                                                                         .Components.First(c => c.Component.Id.Equals(ticket.ComponentId));

            // Select is deferred, so the tiles are built whenever the sequence is enumerated. The
            // validation result is passed through unchanged.
            return new CategorySelectionPageViewModel(categories: compToCat.Categories.Select(category => new CategoryViewModel(category.Category.Id, category.Category.Label, category.Category.Id.Equals(ticket.GetCurrentCategoryId()), _mediator)),
                                                      label: compToCat.Component.DisplayName,
                                                      validationResult: validationResult,
                                                      _mediator);
        }
    }
}
