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
    public interface ITicketRetrievalApi : IApiAccessor
    {
        /// <summary>
        /// Retrieves a ticket by the id its creation returned
        /// </summary>
        /// <exception cref="ApiException">Thrown when fails to make API call</exception>
        /// <param name="ticketId">Id of the created ticket</param>
        /// <returns>Task of RetrievedTicketDto</returns>
        Task<RetrievedTicketDto> GetTicketAsync(string ticketId);
    }

    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints: GET
    /// /tickets/{ticketId} with the request it was created with (which carries the authorization).
    /// </summary>
    public partial class TicketRetrievalApi : ITicketRetrievalApi
    {
        private readonly RestRequest _request;

        /// <summary>
        /// Initializes a new instance of the <see cref="TicketRetrievalApi"/> class.
        /// </summary>
        /// <param name="request">The (authenticated) request to send.</param>
        public TicketRetrievalApi(RestRequest request)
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
        /// Retrieves a ticket by the id its creation returned
        /// </summary>
        /// <exception cref="ApiException">Thrown when fails to make API call</exception>
        /// <param name="ticketId">Id of the created ticket</param>
        /// <returns>Task of RetrievedTicketDto</returns>
        public async Task<RetrievedTicketDto> GetTicketAsync(string ticketId)
        {
            // verify the required parameter 'ticketId' is set
            if (ticketId == null)
                throw new ApiException(400, "Missing required parameter 'ticketId' when calling TicketRetrievalApi->GetTicket");

            var localVarPath = "/tickets/{ticketId}";
            var localVarPathParams = new Dictionary<string, string> { { "ticketId", ticketId } };
            var localVarHeaderParams = new Dictionary<string, string> { { "Accept", "application/json" } };

            var apiClient = new ApiClient(Configuration);
            IRestResponse localVarResponse = await apiClient.CallApiAsync(_request, localVarPath, Method.GET,
                localVarPathParams, localVarHeaderParams, null);

            if (ExceptionFactory != null)
            {
                var exception = ExceptionFactory("GetTicket", localVarResponse);
                if (exception != null) throw exception;
            }

            return apiClient.Deserialize<RetrievedTicketDto>(localVarResponse);
        }
    }
}
