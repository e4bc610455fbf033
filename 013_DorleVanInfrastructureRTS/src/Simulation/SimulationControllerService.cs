/*
 * Writes the selected simulated result into the TicketApiFakeController given at construction.
 * SetHttpResultState contains no await, so the assignment happens synchronously and the returned
 * task is already complete.
 */
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;

namespace DorleVan.Infrastructure.RTS.Simulation
{
    [ExcludeFromCodeCoverage]
    public class SimulationControllerService
    {
        private readonly TicketApiFakeController _ticketApiFakeController;

        public SimulationControllerService(TicketApiFakeController ticketApiFakeController)
        {
            _ticketApiFakeController = ticketApiFakeController;
        }

        public async Task SetHttpResultState(TicketApiFakeResults state)
        {
            _ticketApiFakeController.TicketApiFakeResult = state;
        }
    }
}
