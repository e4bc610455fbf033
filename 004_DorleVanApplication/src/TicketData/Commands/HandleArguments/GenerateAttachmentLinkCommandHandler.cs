/*
 * Handles the command by asking the generator for a link and passing it to the ticket setter. No
 * property of the request is read.
 */
using MediatR;
using DorleVan.Application.GarritecSupportService.Interfaces;
using DorleVan.Domain.Contexts.TicketData.Setters;

namespace DorleVan.Application.TicketData.Commands.HandleArguments;

/// <summary>
/// Generates a new link to the support package service and stores it on the ticket.
/// </summary>
public class GenerateAttachmentLinkCommandHandler : IRequestHandler<GenerateAttachmentLinkCommand, Unit>
{
    private readonly ISupportPackageServiceLinkGenerator _supportPackageServiceLinkGenerator;
    private readonly ITicketSetterService _ticketSetterService;

    public GenerateAttachmentLinkCommandHandler(ISupportPackageServiceLinkGenerator supportPackageServiceLinkGenerator,
        ITicketSetterService ticketSetterService)
    {
        _supportPackageServiceLinkGenerator = supportPackageServiceLinkGenerator;
        _ticketSetterService = ticketSetterService;
    }

    public async Task<Unit> Handle(GenerateAttachmentLinkCommand request, CancellationToken cancellationToken)
    {
        // Generate is called again on every handling. The setter is awaited, so the command
        // completes only after the setter has finished.
        await _ticketSetterService.SetAttachmentLink(_supportPackageServiceLinkGenerator.Generate());
        // Unit.Value marks completion without a result.
        return Unit.Value;
    }
}
