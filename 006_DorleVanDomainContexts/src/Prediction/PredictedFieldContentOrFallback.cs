/*
 * Groups one use case prediction, one operation step prediction and one symptom prediction, all
 * fixed at construction. PredictionFallbackValues builds one of these from its default codes.
 */
using DorleVan.Domain.Contexts.Prediction.PredictionCodes;
using System.Diagnostics.CodeAnalysis;

namespace DorleVan.Domain.Contexts.Prediction
{
    [ExcludeFromCodeCoverage]
    public class PredictedFieldContentOrFallback
    {
        public PredictedFieldContentOrFallback(UseCasePrediction useCase, OperationStepPrediction operationStep, SymptomPrediction symptom) => (UseCase, OperationStep, Symptom) = (useCase, operationStep, symptom);

        public OperationStepPrediction OperationStep { get; }

        public SymptomPrediction Symptom { get; }

        public UseCasePrediction UseCase { get; }
    }
}
