/*
 * Builds the clarification summary page's view model around a problem description derived from the
 * persisted ticket. The helper loads the ticket and the system-provided choices and values, and
 * lets the ticket compute its problem-description data from them. It then copies the
 * question-answer pairs, default title, additional description and additional title into a
 * ProblemDescriptionViewModel. The validation result passed to Create is not used.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using DorleVan.Application.DiagnosisDeviceInformation.Commands.LoadDeviceInformation;
using DorleVan.Application.Navigation.NavigationPageViewModels.ClarificationSummary;
using DorleVan.Domain.Contexts.TicketData;
using DorleVan.Domain.Contexts.DiagnosisDeviceInformation.LoaderData;
using Common.Logging;
using DorleVan.Application.Common.Interfaces;

namespace DorleVan.Application.Navigation.Common.PageViewModelFactories
{
   public class ClarificationSummaryPageViewModelFactory
        : GeneralPageViewModelFactory<ClarificationSummaryPageValidationResultWithInputs>
    {
        private readonly IPersistenceService _persistenceService;
        private readonly ISystemProvidedDataProvider _systemProvidedDataProvider;
        public ClarificationSummaryPageViewModelFactory(IPersistenceService persistenceService,
            ISystemProvidedDataProvider systemProvidedDataProvider)
        {
            _persistenceService = persistenceService;
            _systemProvidedDataProvider = systemProvidedDataProvider;
        }

        public override async Task<PageViewModel> Create(ClarificationSummaryPageValidationResultWithInputs validationResult)
        {
            // The awaited description is wrapped in an already completed task and awaited again,
            // so the result is the same as returning the view model directly. The second
            // constructor argument is passed as null.
            return await Task.FromResult(new ClarificationSummaryPageViewModel(await CreateProblemDescriptionViewModel(), null));
        }

        private async Task<ProblemDescriptionViewModel> CreateProblemDescriptionViewModel()
        {
            var ticket = await _persistenceService.Get();
            var systemProvidedChoicesAndValues = await _systemProvidedDataProvider.GetSystemProvidedChoicesAndValues();
            var problemDescriptionData = ticket.GetProblemDescriptionData(systemProvidedChoicesAndValues);
            // The question-answer pairs are projected lazily with Select, so each
            // TicketDefaultDescriptionViewModel is created only when the sequence is enumerated.
            return new ProblemDescriptionViewModel(
                problemDescriptionData.QuestionAnswerPairs.Select(tddp => new TicketDefaultDescriptionViewModel(tddp)),
                problemDescriptionData.DefaultTitle,
                problemDescriptionData.AdditionalDescription,
                problemDescriptionData.AdditionalTitle);
        }
    }
}
