/*
 * Creates a ClarificationFormTicketModifier from the read-only list of clarification view models
 * currently on the form.
 */
using System.Collections.Generic;
using DorleVan.Application.Navigation.Common.TicketModification.ViewModelModifiers;

namespace DorleVan.Application.Navigation.NavigationPageViewModels.Clarification
{
    public interface IClarificationFormTicketModifierFactory
    {
        ClarificationFormTicketModifier CreateModifier(IReadOnlyList<ClarificationViewModel> clarifications);
    }
}
