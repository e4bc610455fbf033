/*
 * Asynchronously fetches a prediction for a description, authorization and diogenesName, returning
 * predicted content or a fallback.
 */
using System.Threading.Tasks;
using DorleVan.Domain.Contexts.Prediction;

namespace DorleVan.Application.PredictionService.Interfaces
{
    public interface IPredictionDataService
    {
        Task<PredictedFieldContentOrFallback> GetPrediction(string description, string authorization, string diogenesName);
    }
}
