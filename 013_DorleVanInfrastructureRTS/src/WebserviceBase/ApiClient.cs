using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Newtonsoft.Json;
using RestSharp;

namespace DorleVan.Infrastructure.WebserviceBase
{
    /// <summary>
    /// API client is mainly responsible for making the HTTP call to the API backend. It fills the
    /// (already authenticated) request it is given and sends it with the base path and proxy of
    /// its Configuration, read at the time of the call.
    /// </summary>
    public class ApiClient
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ApiClient" /> class.
        /// </summary>
        /// <param name="configuration">The configuration whose base path, proxy and timeout are used.</param>
        public ApiClient(Configuration configuration)
        {
            Configuration = configuration ?? throw new ArgumentNullException(nameof(configuration));
        }

        /// <summary>
        /// Gets or sets the Configuration.
        /// </summary>
        public Configuration Configuration { get; set; }

        /// <summary>
        /// Makes the asynchronous HTTP request.
        /// </summary>
        /// <param name="request">The request to send; it keeps the headers (e.g. authorization) it already has.</param>
        /// <param name="path">URL path, relative to the base path, with {name} placeholders.</param>
        /// <param name="method">HTTP method.</param>
        /// <param name="pathParams">Path parameters.</param>
        /// <param name="headerParams">Header parameters.</param>
        /// <param name="postBody">HTTP body (POST request), serialized as JSON; null for none.</param>
        /// <returns>The response; transport errors give status 0 instead of an exception.</returns>
        public async Task<IRestResponse> CallApiAsync(
            RestRequest request, string path, Method method,
            IDictionary<string, string> pathParams,
            IDictionary<string, string> headerParams,
            object postBody)
        {
            if (request == null)
                throw new ArgumentNullException(nameof(request));
            if (string.IsNullOrEmpty(Configuration.BasePath))
                throw new ApiException(0, $"No base path configured for calling {path}.");

            request.Resource = path;
            request.Method = method;
            request.RequestFormat = DataFormat.Json;

            foreach (var param in pathParams)
                request.AddUrlSegment(param.Key, param.Value);

            foreach (var param in headerParams)
                request.AddHeader(param.Key, param.Value);

            if (postBody != null)
                request.AddParameter("application/json", Serialize(postBody), ParameterType.RequestBody);

            var client = new RestClient(Configuration.BasePath)
            {
                Timeout = Configuration.Timeout,
                Proxy = Configuration.Proxy
            };

            return await client.ExecuteAsync(request);
        }

        /// <summary>
        /// Serialize an object into JSON string; the DataMember names of the DTOs are the JSON names.
        /// </summary>
        public string Serialize(object obj)
        {
            return obj != null ? JsonConvert.SerializeObject(obj) : null;
        }

        /// <summary>
        /// Deserialize the JSON string of the response into an object; an empty body gives default(T).
        /// </summary>
        public T Deserialize<T>(IRestResponse response)
        {
            if (string.IsNullOrWhiteSpace(response.Content))
                return default;

            try
            {
                return JsonConvert.DeserializeObject<T>(response.Content);
            }
            catch (Exception e)
            {
                throw new ApiException(500, e.Message);
            }
        }

        /// <summary>
        /// The response headers as a dictionary; repeated headers are joined with commas.
        /// </summary>
        public IDictionary<string, string> GetHeaders(IRestResponse response)
        {
            return (response.Headers ?? new List<Parameter>())
                .Where(header => header.Name != null)
                .GroupBy(header => header.Name)
                .ToDictionary(group => group.Key, group => string.Join(", ", group.Select(header => header.Value?.ToString())));
        }
    }
}
