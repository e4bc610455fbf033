/*
 * Maps clarifications in both directions. DomainToViewModel asynchronously builds a view model,
 * and takes the form validation result so that missing answers can be shown. ViewModelToDomain is
 * synchronous and rebuilds the domain clarification.
 */
using System.Threading.Tasks;
using DorleVan.Application.Navigation.NavigationPageViewModels.Clarification;
using DorleVan.Domain.Contexts.TicketData;
using DorleVan.Domain.Contexts.TicketData.Clarification;

namespace DorleVan.Application.Common.Mappings
{
    public interface IClarificationMapper
    {
        Task<ClarificationViewModel>
            DomainToViewModel(AnsweredClarification clarification, ClarificationFormPageValidationResult validationResult);
        
        Clarification ViewModelToDomain(ClarificationViewModel viewModel);

    }
}
