using System.Collections.Generic;
using System.Threading.Tasks;
using DorleVan.Infrastructure.RTS.DataTransferObjects.Topic;
using DorleVan.Infrastructure.WebserviceBase;
using RestSharp;

namespace DorleVan.Infrastructure.RTS.Core.Api
{
    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints of the topic
    /// service: GET /topics/{topicId}/fields with the request it was created with (which carries
    /// the authorization).
    /// </summary>
    public partial class TopicFieldsApi : IApiAccessor
    {
        private readonly RestRequest _request;

        /// <summary>
        /// Initializes a new instance of the <see cref="TopicFieldsApi"/> class.
        /// </summary>
        /// <param name="request">The (authenticated) request to send.</param>
        public TopicFieldsApi(RestRequest request)
        {
            _request = request;
            Configuration = new Configuration();
            ExceptionFactory = Configuration.DefaultExceptionFactory;
        }

        /// <summary>
        /// Gets or sets the configuration object
        /// </summary>
        /// <value>An instance of the Configuration</value>
        public Configuration Configuration { get; set; }

        /// <summary>
        /// Provides a factory method hook for the creation of exceptions.
        /// </summary>
        public ExceptionFactory ExceptionFactory { get; set; }

        /// <summary>
        /// Gets the base path of the API client.
        /// </summary>
        /// <value>The base path</value>
        public string GetBasePath()
        {
            return Configuration.BasePath;
        }

        /// <summary>
        /// Gets the dynamic fields of a topic, labelled in the requested language
        /// </summary>
        /// <exception cref="ApiException">Thrown when fails to make API call</exception>
        /// <param name="topicId">Id of the topic</param>
        /// <param name="acceptLanguage">Two-letter language of the labels (Accept-Language header)</param>
        /// <returns>Task of ApiResponse (FrontendTopicDto)</returns>
        public async Task<ApiResponse<FrontendTopicDto>> GetDynamicTopicFieldsAsyncWithHttpInfo(string topicId, string acceptLanguage)
        {
            // verify the required parameter 'topicId' is set
            if (topicId == null)
                throw new ApiException(400, "Missing required parameter 'topicId' when calling TopicFieldsApi->GetDynamicTopicFields");

            var localVarPath = "/topics/{topicId}/fields";
            var localVarPathParams = new Dictionary<string, string> { { "topicId", topicId } };
            var localVarHeaderParams = new Dictionary<string, string> { { "Accept", "application/json" } };
            if (acceptLanguage != null)
                localVarHeaderParams.Add("Accept-Language", acceptLanguage);

            var apiClient = new ApiClient(Configuration);
            IRestResponse localVarResponse = await apiClient.CallApiAsync(_request, localVarPath, Method.GET,
                localVarPathParams, localVarHeaderParams, null);

            if (ExceptionFactory != null)
            {
                var exception = ExceptionFactory("GetDynamicTopicFields", localVarResponse);
                if (exception != null) throw exception;
            }

            return new ApiResponse<FrontendTopicDto>((int)localVarResponse.StatusCode,
                apiClient.GetHeaders(localVarResponse),
                apiClient.Deserialize<FrontendTopicDto>(localVarResponse));
        }
    }
}
