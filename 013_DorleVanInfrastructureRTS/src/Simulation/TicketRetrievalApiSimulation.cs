/*
 * Simulates the ticket retrieval endpoint. The factory gives every API it creates the single
 * controller it was given. Each API waits SimulationSettings.GeneralDelay before asking that
 * controller. The controller's current TicketApiFakeResult then selects a prebuilt ticket, a
 * ticket with no backend id, or an ApiException carrying a status code. Because the controller is
 * shared, changing its result affects every API the factory has created or will create.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;
using Common.Logging;
using DorleVan.CrossCutting;
using DorleVan.Infrastructure.RTS.Core.Api;
using DorleVan.Infrastructure.RTS.DataTransferObjects.Ticket;
using DorleVan.Infrastructure.WebserviceBase;
using RestSharp;

namespace DorleVan.Infrastructure.RTS.Simulation
{
    [ExcludeFromCodeCoverage]
    public class TicketRetrievalApiFactorySimulation : ITicketRetrievalApiFactory
    {
        private readonly TicketRetrievalApiFakeController _ticketRetrievalApiFakeController;

        public TicketRetrievalApiFactorySimulation(TicketRetrievalApiFakeController ticketRetrievalApiFakeController)
        {
            _ticketRetrievalApiFakeController = ticketRetrievalApiFakeController;
        }

        public ITicketRetrievalApi Create(RestRequest request, string basePath, System.Net.IWebProxy proxy)
        {
            // No new controller is made here, unlike in the design-time factory, so all returned
            // fakes read the same TicketApiFakeResult.
            return new TicketRetrievalApiFake(_ticketRetrievalApiFakeController);
        }
    }

    [ExcludeFromCodeCoverage]
    public class TicketRetrievalApiFake : ITicketRetrievalApi, IApiAccessor
    {
        private readonly TicketRetrievalApiFakeController _ticketRetrievalApiFakeController;

        public TicketRetrievalApiFake(TicketRetrievalApiFakeController ticketRetrievalApiFakeController)
        {
            _ticketRetrievalApiFakeController = ticketRetrievalApiFakeController;
        }

        public Configuration Configuration { get; set; }
        public ExceptionFactory ExceptionFactory { get; set; }

        public string GetBasePath()
        {
            throw new NotSupportedException("'GetBasePath' is not supported in fake simulation.");
        }

        public async Task<RetrievedTicketDto> GetTicketAsync(string ticketId)
        {
            // The delay runs before the controller is asked, so simulated failures also arrive
            // after the delay; the ticketId is passed on, but the controller does not use it.
            await Task.Delay(SimulationSettings.GeneralDelay);
            return await _ticketRetrievalApiFakeController.RetrieveTicketAsync(ticketId);
        }
    }

    [ExcludeFromCodeCoverage]
    public class TicketRetrievalApiFakeController : TicketApiFakeController
    {
        private readonly RetrievedTicketDto _success;
        private readonly RetrievedTicketDto _nullSuccess;

        /// <summary>
        /// A null backendIdWhichIsTheXsfId falls back to "xsf-id-example-001". Both responses are
        /// built once here and reused, so repeated calls return the same objects, and the
        /// controller starts in Success.
        /// </summary>
        public TicketRetrievalApiFakeController(string backendIdWhichIsTheXsfId = null)
        {
            _success = new RetrievedTicketDto
            {
                TicketdataDto = new TicketDataDto
                {
                    BackendId = backendIdWhichIsTheXsfId ?? "xsf-id-example-001"
                }
            };

            // Returned for SuccessButNoData: the call succeeds, but the ticket's BackendId is
            // null.
            _nullSuccess = new RetrievedTicketDto
            {
                TicketdataDto = new TicketDataDto
                {
                    BackendId = null
                }
            };
            this.TicketApiFakeResult = TicketApiFakeResults.Success;
        }

        public Task<RetrievedTicketDto> RetrieveTicketAsync(string ticketId)
        {
            // Maps each result to a response or to an ApiException with that status code; e.g.
            // Http403Forbidden throws ApiException(403, ...), and values without a case throw
            // NotSupportedException.
            switch (TicketApiFakeResult)
            {
                case TicketApiFakeResults.Success:
                    return Task.FromResult(_success);
                case TicketApiFakeResults.SuccessButNoData:
                    return Task.FromResult(_nullSuccess);
                case TicketApiFakeResults.Code0RemoteNotFound:
                    throw new ApiException(0, "Backend nicht erreichbar");
                case TicketApiFakeResults.Http400BadRequest:
                    throw new ApiException(400, "Backend versteht Ticketaufruf nicht");
                case TicketApiFakeResults.Http401Unauthorized:
                    throw new ApiException(401, "Fehlende Authorisierung");
                case TicketApiFakeResults.Http403Forbidden:
                    throw new ApiException(403, "Zugriff nicht erlaubt");
                case TicketApiFakeResults.Http404NotFound:
                    throw new ApiException(404, "URL nicht gefunden");
                case TicketApiFakeResults.Http500InternalServerError:
                    throw new ApiException(500, "Interner Serverfehler");
                default:
                    throw new NotSupportedException();
            }
        }
    }
}
