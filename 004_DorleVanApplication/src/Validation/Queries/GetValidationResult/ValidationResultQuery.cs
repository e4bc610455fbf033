/*
 * Validates a wizard page against a working copy of the ticket. The handler loads the persisted
 * ticket, applies the request's modifier, picks the wizard page whose inputs view-model type
 * equals the exact runtime type of the given inputs, and runs that page's validator.
 */
using MediatR;
using Microsoft.Extensions.Logging;
using DorleVan.Application.Common.Interfaces;
using DorleVan.Application.Navigation.Common.TicketModification;
using DorleVan.Application.Navigation.Common.Validation;
using DorleVan.Application.Navigation.Common.Wizard;
using DorleVan.Application.Navigation.NavigationPageViewModels.Login;
using DorleVan.CrossCutting;

namespace DorleVan.Application.Validation.Queries.GetValidationResult;

public class ValidationResultQuery : IRequest<PageViewModelValidationResult>
{
    public ValidationResultQuery(PageInputsViewModel pageInputs, TicketModifier ticketModifier)
    {
        PageInputs = pageInputs;
        TicketModifier = ticketModifier;
    }
    public PageInputsViewModel PageInputs { get; }
    public TicketModifier TicketModifier { get; }
}

public class ValidationResultQueryHandler : IRequestHandler<ValidationResultQuery, PageViewModelValidationResult>
{
    private readonly IPersistenceService _persistenceService;
    private readonly IWizardPageList _wizardPageList;

    public ValidationResultQueryHandler(IWizardPageList wizardPageList, IPersistenceService persistenceService)
    {
        _wizardPageList = wizardPageList;
        _persistenceService = persistenceService;
    }

    public async Task<PageViewModelValidationResult> Handle(ValidationResultQuery request, CancellationToken cancellationToken)
    {
        var ticket = await _persistenceService.Get();
        // Applying the modifier before validation lets the validator see the page's pending edits
        // on the loaded ticket.
        request.TicketModifier.ModifyTicket(ticket);
        // First throws InvalidOperationException when no page matches. A page with a null
        // validator yields a null result. Types must match exactly, so a derived inputs type finds
        // no page.
        return _wizardPageList.WizardPages.First(wp => wp.InputsViewModelType == request.PageInputs.GetType())?.Validator?.GetValidationResult(ticket);
    }
}
