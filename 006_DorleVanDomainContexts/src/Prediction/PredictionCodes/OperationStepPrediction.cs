/*
 * Prediction code for an operation step; it adds nothing to the base integer.
 */
using System.Diagnostics.CodeAnalysis;

namespace DorleVan.Domain.Contexts.Prediction.PredictionCodes
{
    [ExcludeFromCodeCoverage]
    public class OperationStepPrediction : PredictionCode
    {
        public OperationStepPrediction(int code) : base(code)
        {
        }
    }
}
