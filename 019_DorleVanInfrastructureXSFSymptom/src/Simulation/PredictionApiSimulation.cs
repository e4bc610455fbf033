/*
 * Stands in for the prediction API by returning fixed, already completed results that ignore all
 * arguments, so no network or authentication is involved. Through PredictionDtoMapper its codes
 * "123", "234" and "345" become use case 123, operation step 234 and symptom 345, following the
 * order of the Predictions constructor.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using DorleVan.Infrastructure.XSFSymptomPredictionService.Api;
using DorleVan.Infrastructure.XSFSymptomPredictionService.Dtos.Response;
using DorleVan.Infrastructure.XSFSymptomPredictionService.Dtos.Shared;

namespace DorleVan.Infrastructure.XSFSymptomPredictionService.Simulation
{
    public class PredictionApiSimulation : IPredictionApi
    {
        public Task<PredictionResponse> GetPredictionResult(string description, string authorization, string diogenesName)
        {
            var simulatedResponse = new PredictionResponse
            {
                Results = new List<PredictionResult>
                {
                    new PredictionResult
                    {
                        // The item's DiogenesName and the response Id stay null.
                        Item = new Item { Text = "the request text" },
                        Predictions = new Predictions(
                                                        new Prediction("123"),
                                                        new Prediction("234"),
                                                        new Prediction("345"))
                    }
                }
            };

            return Task.FromResult(simulatedResponse);
        }

        public Task<StatusResponse> GetStatus()
        {
            // Reports "up" without making any call.
            return Task.FromResult(new StatusResponse("up"));
        }
    }
}
