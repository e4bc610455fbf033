/*
 * Calls the prediction service through IPredictionHttpClient: a POST to the predict path carrying
 * a JSON body, and a GET to the status path, with each response deserialized from JSON into a DTO.
 * Every failure, including a non-OK status that the HTTP client turns into an exception, is logged
 * and becomes a null result. PredictionDataService treats a null result as the signal to use its
 * fallback values.
 */
using System;
using System.Net.Http;
using System.Reflection;
using System.Text;
using System.Text.Json;
using System.Threading.Tasks;
using Common.Logging;
using DorleVan.Infrastructure.XSFSymptomPredictionService.Dtos.Request;
using DorleVan.Infrastructure.XSFSymptomPredictionService.Dtos.Response;
using DorleVan.Infrastructure.XSFSymptomPredictionService.Dtos.Shared;

namespace DorleVan.Infrastructure.XSFSymptomPredictionService.Api
{
    public class PredictionApi : IPredictionApi
    {
        private static readonly ILog Logger = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        private readonly IPredictionHttpClient _predictionHttpClient;

        public PredictionApi(IPredictionHttpClient predictionHttpClient)
        {
            _predictionHttpClient = predictionHttpClient;
        }

        public async Task<PredictionResponse> GetPredictionResult(string description, string authorization, string diogenesName)
        {
            const string uri = "/v0/predict";
            try
            {
                // The body is passed as a factory instead of being built here, so each attempt the
                // HTTP client makes sends a newly created StringContent, including the single
                // retry after a token refresh.
                HttpResponseMessage responseMessage = 
                    await _predictionHttpClient.PostAsync(uri, 
                                                           () => SerializeRequestBody(description, authorization, diogenesName));
                
                // The stream is read from the buffered content, which the HTTP client has already
                // read once for its own logging.
                return await JsonSerializer.DeserializeAsync<PredictionResponse>
                    (await responseMessage.Content.ReadAsStreamAsync());
            }
            catch (Exception e)
            {
                Logger.Error("Could not retrieve predictions. Will return null.", e);
                return null;
            }
        }

        public async Task<StatusResponse> GetStatus()
        {
            const string uri = "/v0/status";
            try
            {
                var responseMessage = await _predictionHttpClient.GetAsync(uri);
                return await JsonSerializer.DeserializeAsync<StatusResponse>
                    (await responseMessage.Content.ReadAsStreamAsync());
            }
            catch (Exception e)
            {
                Logger.Warn("Could not retrieve prediction service status. Will return null.", e);
                return null;
            }
        }

        /// <summary>
        /// Wraps the description and diogenesName in a one-element item array next to the
        /// authorization key, and returns UTF-8 JSON content.
        /// </summary>
        private static StringContent SerializeRequestBody(string description, string authorization, string diogenesName)
        {
            var request = new SymptomPredictionRequest(authorization, new[] { new Item { Text = description, DiogenesName = diogenesName } });
            string details = JsonSerializer.Serialize(request);
            var contentData = new StringContent(details, Encoding.UTF8, "application/json");

            // A second copy, with the key replaced by "***", is serialized only for the trace log,
            // so the real authorization stays out of the log while the sent body keeps it.
            string bodyContent = JsonSerializer.Serialize(new SymptomPredictionRequest("***", request.Items));
            Logger.Trace("Prediction request content: " + bodyContent + " ");

            return contentData;
        }
    }
}
