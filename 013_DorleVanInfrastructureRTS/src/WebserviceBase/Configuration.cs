using System;
using System.Net;

namespace DorleVan.Infrastructure.WebserviceBase
{
    /// <summary>
    /// Represents a set of configuration settings of one API object: where the service is, which
    /// proxy to use and how long to wait.
    /// </summary>
    public class Configuration
    {
        /// <summary>
        /// Default creation of exceptions for a given method name and response object: HTTP status
        /// 400 and above, and status 0 (no response, e.g. host not reachable), become an
        /// ApiException; every other status gives null, i.e. success.
        /// </summary>
        public static readonly ExceptionFactory DefaultExceptionFactory = (methodName, response) =>
        {
            var status = (int)response.StatusCode;
            if (status >= 400)
            {
                return new ApiException(status,
                    string.Format("Error calling {0}: {1}", methodName, response.Content),
                    response.Content);
            }
            if (status == 0)
            {
                return new ApiException(status,
                    string.Format("Error calling {0}: {1}", methodName, response.ErrorMessage), response.ErrorMessage);
            }
            return null;
        };

        /// <summary>
        /// Gets or sets the base path (base URL of the service); relative resource paths of the API
        /// are appended to it.
        /// </summary>
        public string BasePath { get; set; }

        /// <summary>
        /// Gets or sets the proxy; null means no proxy is set on the client.
        /// </summary>
        public IWebProxy Proxy { get; set; }

        /// <summary>
        /// Gets or sets the HTTP timeout (milliseconds) of ApiClient. Default to 100000 milliseconds.
        /// </summary>
        public int Timeout { get; set; } = 100000;
    }
}
