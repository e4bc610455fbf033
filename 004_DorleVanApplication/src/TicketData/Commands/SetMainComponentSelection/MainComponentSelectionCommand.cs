/*
 * Passes the selected main component straight to the ticket setter service. Neither the command
 * nor the handler checks the value, so a null component is passed on as it is.
 */
using MediatR;
using DorleVan.Domain.Contexts.TicketData;
using DorleVan.Domain.Contexts.TicketData.Setters;

namespace DorleVan.Application.TicketData.Commands.SetMainComponentSelection;

public class MainComponentSelectionCommand : IRequest
{
    public MainComponentSelectionCommand(MainComponent mainComponent)
    {
        MainComponent = mainComponent;
    }

    public MainComponent MainComponent { get; }
}

public class MainComponentSelectionCommandHandler : IRequestHandler<MainComponentSelectionCommand>
{
    private readonly ITicketSetterService _ticketSetterService;

    public MainComponentSelectionCommandHandler(ITicketSetterService ticketSetterService)
    {
        _ticketSetterService = ticketSetterService;
    }

    public async Task<Unit> Handle(MainComponentSelectionCommand request, CancellationToken cancellationToken)
    {
        // The handler returns only after the setter's task completes.
        await _ticketSetterService.SetMainComponent(request.MainComponent);
        return Unit.Value;
    }
}
