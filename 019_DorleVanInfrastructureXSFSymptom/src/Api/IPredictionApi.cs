using System.Threading.Tasks;
using DorleVan.Infrastructure.XSFSymptomPredictionService.Dtos.Response;

namespace DorleVan.Infrastructure.XSFSymptomPredictionService.Api
{
    /// <summary>
    /// Represents a collection of functions that interact with the API endpoints
    /// </summary>
    public interface IPredictionApi
    {
        /// <summary>
        /// Predicts the correct prediction codes for the given description text
        /// </summary>
        /// <param name="description">The actual created action description by the user that will be handed over to the prediction service for predicting diagnosis codes</param>
        System.Threading.Tasks.Task<PredictionResponse> GetPredictionResult(
            string description,
            string authorization,
            string diogenesName);

        /// <summary>
        /// Checks the web service status.
        /// </summary>
        Task<StatusResponse> GetStatus();
    }
}
