/*
 * Builds the ticket creation client on the given authenticated request and sets its base path and
 * proxy. A new instance is made per call, so a retry in Transfer gets a client carrying the fresh
 * request.
 */
using DorleVan.Infrastructure.RTS.Core.Api;
using RestSharp;
using System.Net;

namespace DorleVan.Infrastructure.RTS
{
    public class TicketCreationApiFactory : ITicketCreationApiFactory
    {
        public ITicketCreationApi Create(RestRequest request, string basePath, IWebProxy proxy)
        {
            var ticketCreationApi = new TicketCreationApi(request);
            {
                ticketCreationApi.Configuration.BasePath = basePath;
                ticketCreationApi.Configuration.Proxy = proxy;
            }

            return ticketCreationApi;
        }
    }
}
