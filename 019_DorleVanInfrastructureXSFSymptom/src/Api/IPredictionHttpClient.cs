using System;
using System.Net.Http;
using System.Threading.Tasks;

namespace DorleVan.Infrastructure.XSFSymptomPredictionService.Api
{
    /// <summary>
    /// HTTP access for the prediction API; the implementations authenticate the requests and reject
    /// responses that are not OK.
    /// </summary>
    public interface IPredictionHttpClient
    {
        /// <summary>
        /// Execute GET request.
        /// </summary>
        /// <param name="uri">Relative URI of GET request.</param>
        /// <returns>HttpResponseMessage.</returns>
        System.Threading.Tasks.Task<HttpResponseMessage> GetAsync(string uri);

        /// <summary>
        /// Execute POST request.
        /// </summary>
        /// <param name="uri">Relative URI of POST request</param>
        /// <param name="contentCreator">The function that creates the content of the request body that will be serialized.</param>
        /// <returns>HttpResponseMessage.</returns>
        System.Threading.Tasks.Task<HttpResponseMessage> PostAsync(string uri, Func<HttpContent> contentCreator);
    }
}
