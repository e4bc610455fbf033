/*
 * Holds the use type, operation step and symptom predictions under their snake_case JSON names.
 */
using System.Diagnostics.CodeAnalysis;
using System.Text.Json.Serialization;

namespace DorleVan.Infrastructure.XSFSymptomPredictionService.Dtos.Response
{
    [ExcludeFromCodeCoverage]
    public class Predictions
    {
        /// <summary>
        /// The constructor takes useType first, then operationStep, then symptom, which differs
        /// from the order of the property declarations; the simulation passes "123", "234" and
        /// "345" in this order.
        /// </summary>
        public Predictions(Prediction useType,
                                        Prediction operationStep,
                                        Prediction symptom)
        {
            UseType = useType;
            OperationStep = operationStep;
            Symptom = symptom;
        }

        [JsonPropertyName("operation_step")]
        public Prediction OperationStep { get; set; }

        [JsonPropertyName("symptom")]
        public Prediction Symptom { get; set; }

        [JsonPropertyName("use_type")]
        public Prediction UseType { get; set; }
    }
}
