/*
 * Create ignores its arguments and returns a new fake retrieval API with a fresh controller on
 * each call; that controller starts in the success result with its default backend id, so
 * retrieval succeeds unless the result is changed.
 */
using System.Diagnostics.CodeAnalysis;
using DorleVan.Infrastructure.RTS.Core.Api;
using DorleVan.Infrastructure.RTS.Simulation;
using RestSharp;

namespace DorleVan.Infrastructure.RTS.DesignTime
{
    [ExcludeFromCodeCoverage]
    public class TicketRetrievalApiFactoryDesignTime : ITicketRetrievalApiFactory
    {
        public ITicketRetrievalApi Create(RestRequest request, string basePath, System.Net.IWebProxy proxy)
        {
            return new TicketRetrievalApiFake(new TicketRetrievalApiFakeController());
        }
    }
}
