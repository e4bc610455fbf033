using System.Net;
using DorleVan.Infrastructure.RTS.Core.Api;
using RestSharp;

namespace DorleVan.Infrastructure.RTS
{
    public interface ITicketRetrievalApiFactory
    {
        /// <summary>
        /// Creates the API object for one ticket retrieval, sending the given (authenticated)
        /// request to the base path through the proxy.
        /// </summary>
        ITicketRetrievalApi Create(RestRequest request, string basePath, IWebProxy proxy);
    }
}
