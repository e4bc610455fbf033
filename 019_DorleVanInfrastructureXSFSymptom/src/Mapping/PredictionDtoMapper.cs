/*
 * Turns the three string codes of a result into domain prediction objects by parsing each code as
 * an integer.
 */
using DorleVan.Domain.Contexts.Prediction;
using DorleVan.Domain.Contexts.Prediction.PredictionCodes;
using DorleVan.Infrastructure.XSFSymptomPredictionService.Dtos.Response;

namespace DorleVan.Infrastructure.XSFSymptomPredictionService.Mapping
{
    public class PredictionDtoMapper : IPredictionDtoMapper
    {
        public PredictedFieldContentOrFallback FromDto(PredictionResult predictionResult)
        {
            // A code of "123" becomes 123. int.Parse throws on a null or non-numeric code such as
            // "12a", and a missing Predictions or code object gives a NullReferenceException;
            // neither this method nor PredictionDataService catches these.
            var useCase = new UseCasePrediction(int.Parse(predictionResult.Predictions.UseType.Code), false);

            var operationStep = new OperationStepPrediction(int.Parse(predictionResult.Predictions.OperationStep.Code));

            var symptom = new SymptomPrediction(int.Parse(predictionResult.Predictions.Symptom.Code));

            return new PredictedFieldContentOrFallback(useCase, operationStep, symptom);
        }
    }
}
