using System.Net;
using DorleVan.Infrastructure.RTS.Core.Api;
using RestSharp;

namespace DorleVan.Infrastructure.RTS
{
    public interface ITicketCreationApiFactory
    {
        /// <summary>
        /// Creates the API object for one ticket creation, sending the given (authenticated)
        /// request to the base path through the proxy.
        /// </summary>
        ITicketCreationApi Create(RestRequest request, string basePath, IWebProxy proxy);
    }
}
