/*
 * Read-only request holding the picked component id. The handler shown only logs it and leaves the
 * ticket unchanged.
 */
using MediatR;
using DorleVan.Domain.Contexts.TicketData;

namespace DorleVan.Application.TicketData.Commands.SetComponentSelection
{
    /// <summary>
    /// Carries the component the user picked.
    /// </summary>
    public class ComponentSelectionCommand : IRequest
    {
        public ComponentSelectionCommand(ComponentId selectedComponent)
        {
            SelectedComponent = selectedComponent;
        }

        public ComponentId SelectedComponent { get; }
    }
}
