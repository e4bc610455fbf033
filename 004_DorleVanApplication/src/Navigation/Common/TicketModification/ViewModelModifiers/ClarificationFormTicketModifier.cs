/*
 * Copies the clarification answers from the form into a ticket. The injected mapper turns each
 * view model into its domain form, in list order, and the whole list goes to the ticket's
 * clarification add service in one call.
 */
using System.Collections.Generic;
using System.Linq;
using DorleVan.Application.Common.Mappings;
using DorleVan.Application.Navigation.NavigationPageViewModels.Clarification;
using DorleVan.Domain.Contexts.TicketData;
using DorleVan.Domain.Contexts.TicketData.Clarification;
using DorleVan.Domain.Contexts.TicketData.Setters;

namespace DorleVan.Application.Navigation.Common.TicketModification.ViewModelModifiers
{
    public class ClarificationFormTicketModifier : TicketModifier
    {
        private readonly IClarificationMapper                                  _clarificationMapper;
        private readonly IReadOnlyList<ClarificationViewModel>           _clarifications;

        public ClarificationFormTicketModifier(IReadOnlyList<ClarificationViewModel> clarifications,
                                               IClarificationMapper                   clarificationMapper)
        {
            _clarifications         = clarifications;
            _clarificationMapper    = clarificationMapper;
        }

        public override async void ModifyTicket(ITicketData ticket)
        {
            // ToList runs every mapping before the add call, so the service receives a finished
            // list. The ticket must implement ITicketDataSetters for the cast to succeed.
            var ticketClarifications =
                _clarifications.Select(model => _clarificationMapper.ViewModelToDomain(model)).ToList();
            ((ITicketDataSetters) ticket).GetClarificationAddService().AddClarifications(ticketClarifications);
        }
    }
}
