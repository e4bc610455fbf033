/*
 * Converts one prediction result from the service into the domain type that holds the three
 * predicted codes.
 */
using DorleVan.Domain.Contexts.Prediction;
using DorleVan.Infrastructure.XSFSymptomPredictionService.Dtos.Response;

namespace DorleVan.Infrastructure.XSFSymptomPredictionService.Mapping
{
    public interface IPredictionDtoMapper
    {
        PredictedFieldContentOrFallback FromDto(PredictionResult predictionResponse);
    }
}
