using System;
using RestSharp;

namespace DorleVan.Infrastructure.WebserviceBase
{
    /// <summary>
    /// A delegate to ExceptionFactory method: turns a response into the exception to throw, or
    /// null when the response is a success.
    /// </summary>
    /// <param name="methodName">Method name</param>
    /// <param name="response">Response</param>
    /// <returns>Exceptions</returns>
    public delegate Exception ExceptionFactory(string methodName, IRestResponse response);
}
