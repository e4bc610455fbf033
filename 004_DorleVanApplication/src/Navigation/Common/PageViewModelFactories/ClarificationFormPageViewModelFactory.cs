/*
 * Builds the clarification form page's view model from the persisted ticket. Create loads the
 * ticket and asks the answered-clarification service to merge the configured clarifications with
 * the ticket's answers. It then maps every merged item to a view model concurrently and hands the
 * results, the mediator and the validation result to the page view model. The validation result
 * reaches both the page and each mapped item.
 */
using System.Linq;
using System.Threading.Tasks;
using DorleVan.Application.Common.Interfaces;
using DorleVan.Application.Common.Mappings;
using DorleVan.Application.Navigation.NavigationPageViewModels.Clarification;
using DorleVan.Domain.Contexts.Configuration.Component.Clarification;
using DorleVan.Domain.Contexts.TicketData;
using MediatR;

namespace DorleVan.Application.Navigation.Common.PageViewModelFactories
{
    public class ClarificationFormPageViewModelFactory
        : GeneralPageViewModelFactory<ClarificationFormPageValidationResult>
    {
        private readonly IPersistenceService _persistenceService;
        private readonly IAnsweredClarificationService _answeredClarificationService;
        private readonly IClarificationMapper _clarificationMapper;
        private readonly IMediator _mediator;

        public ClarificationFormPageViewModelFactory(IPersistenceService persistenceService,
            IAnsweredClarificationService answeredClarificationService,
            IClarificationMapper clarificationMapper,
            IMediator mediator)
        {
            _persistenceService = persistenceService;
            _answeredClarificationService = answeredClarificationService;
            _clarificationMapper = clarificationMapper;
            _mediator = mediator;
        }
        public override async Task<PageViewModel> Create(ClarificationFormPageValidationResult validationResult)
        {
            var ticket = await _persistenceService.Get();

            var answeredClarifications = await _answeredClarificationService.CombineConfigurationWithAnswers(ticket);

            // ToList starts every asynchronous mapping at once, so they run concurrently.
            // Task.WhenAll keeps the input order in its result array and faults if any mapping
            // fails. An empty answer list yields an empty array.
            var clarificationViewModels =
                await
                    Task.WhenAll(answeredClarifications
                        .Select(clarification => _clarificationMapper.DomainToViewModel(clarification, validationResult))
                        .ToList());

            return new ClarificationFormPageViewModel(clarificationViewModels, _mediator, validationResult);
        }
    }
}
