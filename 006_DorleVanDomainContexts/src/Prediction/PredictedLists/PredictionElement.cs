/*
 * Pairs a prediction code of one kind with its probability. The probability is stored as given,
 * with no range check.
 */
using DorleVan.Domain.Contexts.Prediction.PredictionCodes;
using System.Diagnostics.CodeAnalysis;

namespace DorleVan.Domain.Contexts.Prediction.PredictedLists
{
    [ExcludeFromCodeCoverage]
    public class PredictionElement<T> where T : PredictionCode
    {
        public PredictionElement(T code, double probability) => (Code, Probability) = (code, probability);

        public T Code { get; }

        public double Probability { get; }
    }
}
