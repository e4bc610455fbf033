using System.Linq;
using System.Threading.Tasks;
using DorleVan.Application.Common.Interfaces;
using DorleVan.Application.Common.Interfaces.Configuration;
using DorleVan.Application.Navigation.NavigationPageViewModels.LanguageSelection;
using DorleVan.Domain.Contexts.Configuration.Language;
using DorleVan.Domain.Contexts.TicketData;
using MediatR;

namespace DorleVan.Application.Navigation.Common.PageViewModelFactories
{
   
    public class LanguageSelectionPageViewModelFactory : GeneralPageViewModelFactory<LanguageSelectionPageViewModelValidationResultWithInputs>
    {
        private readonly ILanguageConfigurationService _languageConfigurationService;
        private readonly IPersistenceService _persistenceService;
        private readonly IMediator _mediator;

        public LanguageSelectionPageViewModelFactory(IPersistenceService persistenceService,
            ILanguageConfigurationService languageConfigurationService, IMediator mediator)
        {
            _persistenceService = persistenceService;
            _languageConfigurationService = languageConfigurationService;
            _mediator = mediator;
        }
        
        public override async Task<PageViewModel> Create(LanguageSelectionPageViewModelValidationResultWithInputs validationResult)
        {
            var ticketData = await _persistenceService.Get();
            var selectedLanguage = ticketData.XsfContactPersonLanguage;
            var supportLanguages = (await _languageConfigurationService.Get()).Data;
            var elements = supportLanguages
                .Select(lang => new LanguageViewModel(lang.TwoLetterIsoLanguageName, lang.DisplayName, selectedLanguage?.Equals(lang.TwoLetterIsoLanguageName) ?? false, _mediator));

            PageViewModel pageToBeNavigatedTo = new LanguageSelectionPageViewModel(elements, validationResult);

            return pageToBeNavigatedTo;
        }
    }
}
