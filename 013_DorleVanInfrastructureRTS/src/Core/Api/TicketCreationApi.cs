using System.Collections.Generic;
using System.Threading.Tasks;
using DorleVan.Infrastructure.RTS.DataTransferObjects.Ticket;
using DorleVan.Infrastructure.WebserviceBase;
using RestSharp;

namespace DorleVan.Infrastructure.RTS.Core.Api
{
    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public interface ITicketCreationApi : IApiAccessor
    {
        /// <summary>
        /// Creates a ticket
        /// </summary>
        /// <exception cref="ApiException">Thrown when fails to make API call</exception>
        /// <param name="body">The ticket to create</param>
        /// <returns>Task of TicketCreationSuccessResponseDto</returns>
        Task<TicketCreationSuccessResponseDto> CreateTicketAsync(TicketCreationRequestDto body);
    }

    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints: POST /tickets with
    /// the request it was created with (which carries the authorization).
    /// </summary>
    public partial class TicketCreationApi : ITicketCreationApi
    {
        private readonly RestRequest _request;

        /// <summary>
        /// Initializes a new instance of the <see cref="TicketCreationApi"/> class.
        /// </summary>
        /// <param name="request">The (authenticated) request to send.</param>
        public TicketCreationApi(RestRequest request)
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
        /// Creates a ticket
        /// </summary>
        /// <exception cref="ApiException">Thrown when fails to make API call</exception>
        /// <param name="body">The ticket to create</param>
        /// <returns>Task of TicketCreationSuccessResponseDto</returns>
        public async Task<TicketCreationSuccessResponseDto> CreateTicketAsync(TicketCreationRequestDto body)
        {
            // verify the required parameter 'body' is set
            if (body == null)
                throw new ApiException(400, "Missing required parameter 'body' when calling TicketCreationApi->CreateTicket");

            var localVarPath = "/tickets";
            var localVarPathParams = new Dictionary<string, string>();
            var localVarHeaderParams = new Dictionary<string, string> { { "Accept", "application/json" } };

            var apiClient = new ApiClient(Configuration);
            IRestResponse localVarResponse = await apiClient.CallApiAsync(_request, localVarPath, Method.POST,
                localVarPathParams, localVarHeaderParams, body);

            if (ExceptionFactory != null)
            {
                var exception = ExceptionFactory("CreateTicket", localVarResponse);
                if (exception != null) throw exception;
            }

            return apiClient.Deserialize<TicketCreationSuccessResponseDto>(localVarResponse);
        }
    }
}
