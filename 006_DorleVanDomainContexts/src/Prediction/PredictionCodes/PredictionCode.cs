/*
 * Common base that holds the integer code for each prediction kind.
 */
using System.Diagnostics.CodeAnalysis;

namespace DorleVan.Domain.Contexts.Prediction.PredictionCodes
{
    [ExcludeFromCodeCoverage]
    public abstract class PredictionCode
    {
        public int Code { get; }

        protected PredictionCode(int code) => Code = code;
    }
}
