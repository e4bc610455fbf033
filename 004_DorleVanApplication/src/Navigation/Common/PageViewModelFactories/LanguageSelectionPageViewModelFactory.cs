/*
 * Builds the language selection page's view model from the configured support languages. Create
 * awaits the language configuration and maps each language's two-letter ISO name and display name
 * into an unselected LanguageViewModel that shares the mediator. The sequence and the validation
 * result are then passed to the page view model.
 */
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
        private readonly IMediator _mediator;

        public LanguageSelectionPageViewModelFactory(ILanguageConfigurationService languageConfigurationService, IMediator mediator)
        {
            _languageConfigurationService = languageConfigurationService;
            _mediator = mediator;
        }
        
        public override async Task<PageViewModel> Create(LanguageSelectionPageViewModelValidationResultWithInputs validationResult)
        {
            var supportLanguages = (await _languageConfigurationService.Get()).Data;
            // The current ticket holds no contact person language, so nothing is preselected.
            var elements = supportLanguages
                .Select(lang => new LanguageViewModel(lang.TwoLetterIsoLanguageName, lang.DisplayName, false, _mediator));

            return new LanguageSelectionPageViewModel(elements, validationResult);
        }
    }
}
