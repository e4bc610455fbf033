/*
 * Create ignores the request, base path and proxy, and each call returns a new fake creation API
 * with its own new controller; that controller starts in the 404 result, so ticket creation throws
 * unless its result is changed.
 */
using System.Diagnostics.CodeAnalysis;
using DorleVan.Infrastructure.RTS.Core.Api;
using DorleVan.Infrastructure.RTS.Simulation;
using RestSharp;

namespace DorleVan.Infrastructure.RTS.DesignTime
{
    [ExcludeFromCodeCoverage]
    public class TicketCreationApiFactoryDesignTime : ITicketCreationApiFactory
    {
        public ITicketCreationApi Create(RestRequest request, string basePath, System.Net.IWebProxy proxy)
        {
            return new TicketCreationApiFake(new TicketCreationApiFakeController());
        }
    }
}
