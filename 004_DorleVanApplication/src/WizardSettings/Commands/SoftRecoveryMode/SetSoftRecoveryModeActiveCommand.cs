/*
 * Defines a request with no data and its handler, which is built with the ticket setter service.
 */
using MediatR;
using DorleVan.Domain.Contexts.TicketData.Setters;

namespace DorleVan.Application.WizardSettings.Commands.SoftRecoveryMode;

public class SetSoftRecoveryModeActiveCommand : IRequest<Unit>
{
}

public class SetSoftRecoveryModeActiveCommandHandler : IRequestHandler<SetSoftRecoveryModeActiveCommand, Unit>
{
    private readonly ITicketSetterService _ticketSetterService;

    public SetSoftRecoveryModeActiveCommandHandler(ITicketSetterService ticketSetterService)
    {
        _ticketSetterService = ticketSetterService;
    }

    public Task<Unit> Handle(SetSoftRecoveryModeActiveCommand request, CancellationToken cancellationToken)
    {
        return Unit.Task;
    }
}
