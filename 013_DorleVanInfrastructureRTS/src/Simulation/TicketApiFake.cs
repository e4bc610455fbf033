/*
 * Simulates the ticket creation endpoint. TicketCreationApiFake records and trace-logs the request
 * body, waits SimulationSettings.GeneralDelay, and then hands the body to
 * TicketCreationApiFakeController. The controller's current TicketApiFakeResult decides between
 * returning a prebuilt success response and throwing an ApiException with a matching status code.
 * The controller starts in the 404 result, so its result must be changed to Success before
 * creation succeeds.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Threading.Tasks;
using Common.Logging;
using Newtonsoft.Json;
using DorleVan.CrossCutting;
using DorleVan.Infrastructure.RTS.Core;
using DorleVan.Infrastructure.RTS.Core.Api;
using DorleVan.Infrastructure.RTS.DataTransferObjects.Ticket;
using DorleVan.Infrastructure.WebserviceBase;
using RestSharp;

namespace DorleVan.Infrastructure.RTS.Simulation
{
    [ExcludeFromCodeCoverage]
    public class TicketCreationApiFake : ITicketCreationApi, IApiAccessor
    {
        /// <summary>
        /// GetCurrentMethod inside the static initializer resolves to a member of this class, so
        /// log lines are attributed to TicketCreationApiFake.
        /// </summary>
        private static readonly ILog Logger = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        private readonly TicketCreationApiFakeController _ticketCreationApiFakeController;

        public TicketCreationApiFake(TicketCreationApiFakeController ticketCreationApiFakeController)
        {
            _ticketCreationApiFakeController = ticketCreationApiFakeController;
        }

        public Configuration Configuration { get; set; }
        public ExceptionFactory ExceptionFactory { get; set; }

        public async Task<TicketCreationSuccessResponseDto> CreateTicketAsync(TicketCreationRequestDto body)
        {
            // The body is stored before the delay and the controller call, so the last sent body
            // can be inspected even when the controller throws.
            SentTicketCreationRequestDto = body;

            Logger.Trace("START Fake ticket creation api -> Sending ticket with this data");
            Logger.Trace(JsonConvert.SerializeObject(body, Formatting.Indented));
            Logger.Trace("END Fake ticket creation api");

            await Task.Delay(SimulationSettings.GeneralDelay);
            return await _ticketCreationApiFakeController.CreateTicketAsync(body);
        }

        public string GetBasePath()
        {
            // Any caller that needs a base path gets NotSupportedException from this fake.
            throw new NotSupportedException("'GetBasePath' is not supported in fake simulation.");
        }

        public TicketCreationRequestDto SentTicketCreationRequestDto { get; private set; }
    }

    [ExcludeFromCodeCoverage]
    public class TicketCreationApiFakeController : TicketApiFakeController
    {
        private readonly TicketCreationSuccessResponseDto _success;

        public TicketCreationApiFakeController()
        {
            // Starts in the 404 result, so CreateTicketAsync throws ApiException(404) until
            // TicketApiFakeResult is changed.
            TicketApiFakeResult = TicketApiFakeResults.Http404NotFound;

            string uniqueGuid = Guid.NewGuid().ToString();
            // Takes the first five characters of a second GUID, which are hex digits from its
            // first group, e.g. "3f2a9" from "3f2a9c1e-...". Both values are fixed at
            // construction, so every successful call on one controller returns the same response
            // object.
            string uniqueId = Guid.NewGuid().ToString().Substring(0, 5);

            _success = new TicketCreationSuccessResponseDto(null, null)
            {
                Guid = uniqueGuid,
                Id = uniqueId
            };
        }

        public Task<TicketCreationSuccessResponseDto> CreateTicketAsync(TicketCreationRequestDto body)
        {
            CreateTicketRequestDataLogger.LogBody(body);

            // Any result without a case here, including SuccessButNoData, reaches default and
            // throws NotSupportedException.
            switch (TicketApiFakeResult)
            {
                case TicketApiFakeResults.Success:
                    return Task.FromResult(_success);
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
