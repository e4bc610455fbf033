/*
 * Converts between answered clarifications and their view models, in both directions. The answer
 * mapper turns an edited answer view model back into a domain answer. The answer view model
 * factory builds the input for display.
 */
using System.Threading.Tasks;
using DorleVan.Application.Navigation.NavigationPageViewModels.Clarification;
using DorleVan.Domain.Contexts.TicketData.Clarification;

namespace DorleVan.Application.Common.Mappings
{
    public class ClarificationMapper : IClarificationMapper
    {
        private readonly IClarificationAnswerMapper _clarificationAnswerMapper;
        private readonly IClarificationAnswerViewModelFactory _clarificationAnswerViewModelFactory;

        public ClarificationMapper(IClarificationAnswerMapper clarificationAnswerMapper, IClarificationAnswerViewModelFactory clarificationAnswerViewModelFactory)
        {
            _clarificationAnswerMapper = clarificationAnswerMapper;
            _clarificationAnswerViewModelFactory = clarificationAnswerViewModelFactory;
        }

        /// <summary>
        /// A mandatory question's label gets " *" appended, so "Noise type?" becomes "Noise type?
        /// *". If validationResult is null, answerIsMissing is false; otherwise the result is
        /// looked up by the clarification's id.
        /// </summary>
        public async Task<ClarificationViewModel> DomainToViewModel(
            DorleVan.Domain.Contexts.TicketData.AnsweredClarification clarification, 
            ClarificationFormPageValidationResult validationResult) => 
            new ClarificationViewModel(
                clarification.Id,
                clarification.QuestionLabel + (clarification.IsMandatory ? " *" : string.Empty),
                await _clarificationAnswerViewModelFactory.CreateViewModel(clarification, validationResult?.AnswerIsMissingForId(clarification.Id) ?? false));
        
        /// <summary>
        /// The id and question are copied from the view model as they are, and only the answer goes
        /// through the answer mapper.
        /// </summary>
        public Clarification ViewModelToDomain(ClarificationViewModel viewModel) => 
            new Clarification(viewModel.Id, viewModel.Question, _clarificationAnswerMapper.ViewModelToDomain(viewModel.AnswerViewModel));
        
        
    }
}
