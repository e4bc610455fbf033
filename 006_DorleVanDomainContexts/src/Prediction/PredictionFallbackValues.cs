/*
 * Builds the fallback prediction triple from three integer codes in the constructor. Only the use
 * case is flagged as a default value, because the other two code types have no such flag.
 */
using DorleVan.Domain.Contexts.Prediction.PredictionCodes;

namespace DorleVan.Domain.Contexts.Prediction
{
    public class PredictionFallbackValues
    {
        public PredictedFieldContentOrFallback FallbackValues { get; }

        public PredictionFallbackValues(int useCasePrediction, int operationStepPrediction, int symptomPrediction)
        {
            FallbackValues = new PredictedFieldContentOrFallback(new UseCasePrediction(useCasePrediction, true),
                new OperationStepPrediction(operationStepPrediction), new SymptomPrediction(symptomPrediction));
        }
    }
}
