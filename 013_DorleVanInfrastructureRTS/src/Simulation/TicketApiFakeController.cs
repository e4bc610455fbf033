/*
 * Abstract holder of the simulated ticket API result, written through SimulationControllerService.
 */
using System.Diagnostics.CodeAnalysis;

namespace DorleVan.Infrastructure.RTS.Simulation
{
    [ExcludeFromCodeCoverage]
    public abstract class TicketApiFakeController
    {
        public TicketApiFakeResults TicketApiFakeResult { get; set; }
    }
}
