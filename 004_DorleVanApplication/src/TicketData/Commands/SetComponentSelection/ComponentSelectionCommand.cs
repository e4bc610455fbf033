using MediatR;
using DorleVan.Domain.Contexts.TicketData;

namespace DorleVan.Application.TicketData.Commands.SetComponentSelection
{
    /// <summary>
    /// Carries the component the user picked; the property name SelectedTool differs from the
    /// constructor argument.
    /// </summary>
    public class ComponentSelectionCommand : IRequest
    {
        public ComponentSelectionCommand(ComponentId selectedComponent)
        {
            SelectedTool = selectedComponent;
        }

        public ComponentId SelectedTool { get; }
    }
}
