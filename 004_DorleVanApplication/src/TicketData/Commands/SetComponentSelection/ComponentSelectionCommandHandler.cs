using System.Threading;
using System.Threading.Tasks;
using MediatR;
using DorleVan.Domain.Contexts.TicketData.Setters;

namespace DorleVan.Application.TicketData.Commands.SetComponentSelection
{
    public class ComponentSelectionCommandHandler : IRequestHandler<ComponentSelectionCommand>
    {
        private readonly ITicketSetterService _ticketSetterService;

        public ComponentSelectionCommandHandler(ITicketSetterService ticketSetterService)
        {
            _ticketSetterService = ticketSetterService;
        }

        /// <summary>
        /// Sets only the component id; the main component and category already on the ticket are
        /// left as they are.
        /// </summary>
        public async Task<Unit> Handle(ComponentSelectionCommand request, CancellationToken cancellationToken)
        {
            await _ticketSetterService.SetComponentId(request.SelectedTool);
            return Unit.Value;
        }
    }
}
