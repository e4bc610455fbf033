/*
 * Simulation factory that gives RetailTicketServiceClient a fake ticket creation API in place of a
 * real one. Create ignores the request, base path and proxy. It returns a new fake on each call,
 * and every fake is bound to the same injected controller.
 */
using System.Diagnostics.CodeAnalysis;
using System.Net;
using DorleVan.Infrastructure.RTS.Core.Api;
using RestSharp;

namespace DorleVan.Infrastructure.RTS.Simulation
{
    [ExcludeFromCodeCoverage]
    public class TicketCreationApiFactorySimulation : ITicketCreationApiFactory
    {
        private readonly TicketCreationApiFakeController _ticketCreationApiFakeController;

        public TicketCreationApiFactorySimulation(TicketCreationApiFakeController ticketCreationApiFakeController)
        {
            _ticketCreationApiFakeController = ticketCreationApiFakeController;
        }

        public ITicketCreationApi Create(RestRequest request, string basePath, IWebProxy proxy) =>
            new TicketCreationApiFake(_ticketCreationApiFakeController);
    }
}
