/*
 * Carries a component id and a category id from the arguments. The handler maps only the component
 * id to a source application and stores it on the ticket. The category id is not read.
 */
using MediatR;
using DorleVan.Application.GarritecSupportService;
using DorleVan.Domain.Contexts.TicketData;
using DorleVan.Domain.Contexts.TicketData.Setters;

namespace DorleVan.Application.TicketData.Commands.HandleArguments;

public class ComponentParameterCommand : IRequest
{
    public ComponentParameterCommand(string componentId, string categoryId)
    {
        ComponentId = componentId;
        CategoryId = categoryId;
    }

    public string CategoryId { get; }
    public string ComponentId { get; }
}

public class ComponentParameterCommandHandler : IRequestHandler<ComponentParameterCommand>
{
    private readonly ITicketSetterService _ticketSetterService;

    public ComponentParameterCommandHandler(ITicketSetterService ticketSetterService)
    {
        _ticketSetterService = ticketSetterService;
    }

    public async Task<Unit> Handle(ComponentParameterCommand request, CancellationToken cancellationToken)
    {
        // Upper-casing first lets "abc" and "ABC" map the same way. A null id stays null and takes
        // the early return below.
        var componentId = request.ComponentId?.ToUpperInvariant();

        if (string.IsNullOrWhiteSpace(componentId))
        {
            return Unit.Value;
        }

        var mapper = new ArgumentsToApplicationTypeMapper();
        var sourceApplication = mapper.Map(componentId);

        // An id the mapper does not know leaves the ticket unchanged.
        if (sourceApplication == null)
        {
            return Unit.Value;
        }

        await _ticketSetterService.SetSourceApplication(new SourceApplication(sourceApplication));
        return Unit.Value;
    }
}
