/*
 * Use case code plus a flag, which PredictionFallbackValues sets to true for its fallback.
 */
using System.Diagnostics.CodeAnalysis;

namespace DorleVan.Domain.Contexts.Prediction.PredictionCodes
{
    [ExcludeFromCodeCoverage]
    public class UseCasePrediction : PredictionCode
    {
        public UseCasePrediction(int code, bool isDefaultValue) : base(code) => IsDefaultValue = isDefaultValue;

        public bool IsDefaultValue { get; }
    }
}
