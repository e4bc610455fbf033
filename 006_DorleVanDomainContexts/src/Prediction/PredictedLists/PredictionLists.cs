/*
 * Holds three lists of predicted codes with probabilities, one list for each kind: use cases,
 * operation steps and symptoms.
 */
using DorleVan.Domain.Contexts.Prediction.PredictionCodes;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace DorleVan.Domain.Contexts.Prediction.PredictedLists
{
    [ExcludeFromCodeCoverage]
    public class PredictionLists
    {
        public List<PredictionElement<OperationStepPrediction>> OperationStepPredictions { get; }
        public List<PredictionElement<SymptomPrediction>> SymptomPredictions { get; }
        public List<PredictionElement<UseCasePrediction>> UseCasePredictions { get; }

        /// <summary>
        /// Arguments come in the order use case, operation step, symptom, which differs from the
        /// property order. Pass them in that order or by name.
        /// </summary>
        public PredictionLists(List<PredictionElement<UseCasePrediction>> useCasePredictions, List<PredictionElement<OperationStepPrediction>> operationStepPredictions, List<PredictionElement<SymptomPrediction>> symptomPredictions) => (UseCasePredictions, OperationStepPredictions, SymptomPredictions) = (useCasePredictions, operationStepPredictions, symptomPredictions);
    }
}
