/*
 * Creates a clarification ticket modifier for a given list of questions, handing each new modifier
 * the single mapper received at construction.
 */
using System.Collections.Generic;
using DorleVan.Application.Common.Mappings;
using DorleVan.Application.Navigation.Common.TicketModification.ViewModelModifiers;

namespace DorleVan.Application.Navigation.NavigationPageViewModels.Clarification
{
    public class ClarificationFormTicketModifierFactory : IClarificationFormTicketModifierFactory
    {
        private readonly IClarificationMapper _clarificationMapper;

        public ClarificationFormTicketModifierFactory(IClarificationMapper clarificationMapper)
        {
            _clarificationMapper = clarificationMapper;
        }

        public ClarificationFormTicketModifier CreateModifier(IReadOnlyList<ClarificationViewModel> clarifications)
        {
            // Each call makes a new modifier; the list reference is passed on as is.
            return new ClarificationFormTicketModifier(clarifications, _clarificationMapper);
        }
    }
}
