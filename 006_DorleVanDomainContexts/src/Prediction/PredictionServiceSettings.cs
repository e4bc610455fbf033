/*
 * Immutable implementation of the prediction service settings. All five values are set once by the
 * constructor, with no validation of the URL, the codes or the timeout.
 */
using System.Diagnostics.CodeAnalysis;

namespace DorleVan.Domain.Contexts.Prediction
{
    [ExcludeFromCodeCoverage]
    public class PredictionServiceSettings : IPredictionServiceSettings
    {
        /// <summary>
        /// Here the operation step comes before the symptom and the use case, unlike
        /// PredictionFallbackValues, which takes the use case first.
        /// </summary>
        public PredictionServiceSettings(	string baseUrl,
											int defaultOperationStep,
											int defaultSymptomId,
											int defaultUseCaseId,
											int httpTimeoutInSeconds) => 
			(BaseUrl, DefaultOperationStep, DefaultSymptomId, DefaultUseCaseId, HttpTimeoutInSeconds)
			= (baseUrl, defaultOperationStep, defaultSymptomId, defaultUseCaseId, httpTimeoutInSeconds);

        public string BaseUrl { get; }

        public int DefaultOperationStep { get; }

        public int DefaultSymptomId { get; }

        public int DefaultUseCaseId { get; }

        public int HttpTimeoutInSeconds { get; }
    }
}
