/*
 * Prediction code for a symptom, holding only the base integer.
 */
using System.Diagnostics.CodeAnalysis;

namespace DorleVan.Domain.Contexts.Prediction.PredictionCodes
{
    [ExcludeFromCodeCoverage]
    public class SymptomPrediction : PredictionCode
    {
        public SymptomPrediction(int code) : base(code)
        {
        }
    }
}
