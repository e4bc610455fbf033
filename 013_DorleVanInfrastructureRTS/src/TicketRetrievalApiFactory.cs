/*
 * Builds the ticket retrieval client on the given authenticated request and sets its base path and
 * proxy. A new instance is made per call, so each poll in QueryXsfId gets its own client and
 * current request.
 */
using System.Net;
using DorleVan.Infrastructure.RTS.Core.Api;
using RestSharp;

namespace DorleVan.Infrastructure.RTS
{
    public class TicketRetrievalApiFactory : ITicketRetrievalApiFactory
    {
        public ITicketRetrievalApi Create(RestRequest request, string basePath, IWebProxy proxy)
        {
            var ticketRetrievalApi = new TicketRetrievalApi(request);
            {
                ticketRetrievalApi.Configuration.BasePath = basePath;
                ticketRetrievalApi.Configuration.Proxy = proxy;
            }

            return ticketRetrievalApi;
        }
    }
}
