using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Common.Logging;
using MediatR;

namespace DorleVan.Application.TicketData.Commands.SetComponentSelection
{
    public class ComponentSelectionCommandHandler : IRequestHandler<ComponentSelectionCommand>
    {
        private static readonly ILog Logger = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// The current ticket holds the main component only, so the selected component is logged
        /// and the ticket is left as it is.
        /// </summary>
        public Task<Unit> Handle(ComponentSelectionCommand request, CancellationToken cancellationToken)
        {
            Logger.Warn($"Selected component '{request.SelectedComponent?.Id}' is not stored: the ticket holds no component.");
            return Unit.Task;
        }
    }
}
