/*
 * Turns prediction lists into either predicted field content or a fallback value by passing stored
 * thresholds, fallback values and known codes to a decision maker.
 */
using DorleVan.Domain.Contexts.Prediction;
using DorleVan.Domain.Contexts.Prediction.PredictedLists;


namespace DorleVan.Application.PredictionService
{
    public class PredictionResultFactory: IPredictionResultFactory
    {
        private readonly PredictionThresholds _thresholds;
        private readonly PredictionFallbackValues _predictionFallbackValues;
        private readonly KnownPredictionCodes _knownCodes;


        public PredictionResultFactory(PredictionThresholds thresholds, PredictionFallbackValues predictionFallbackValues, IPredictionServiceSettings settings)
        {
            _thresholds = thresholds;
            _predictionFallbackValues = predictionFallbackValues;
            // Known codes are read from settings once here, so later calls never consult settings
            // again.
            _knownCodes = settings.KnownPredictionCodes;
        }
        public PredictedFieldContentOrFallback GetPredictionResult(PredictionLists predictionLists)
        {
            // A new decision maker is built per call, so this factory keeps none between calls.
            return new PredictionUsageDecisionMaker(this._thresholds, this._predictionFallbackValues, _knownCodes).GetPredictionResult(predictionLists);
        }
    }
}
