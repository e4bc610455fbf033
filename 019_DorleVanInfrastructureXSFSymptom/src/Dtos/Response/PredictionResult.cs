/*
 * One result pairs the item it was computed for with its three predictions; PredictionDtoMapper
 * reads only Predictions.
 */
using System.Diagnostics.CodeAnalysis;
using System.Text.Json.Serialization;
using DorleVan.Infrastructure.XSFSymptomPredictionService.Dtos.Shared;

namespace DorleVan.Infrastructure.XSFSymptomPredictionService.Dtos.Response
{
    [ExcludeFromCodeCoverage]
    public class PredictionResult
    {
        [JsonPropertyName("item")]
        public Item Item { get; set; }

        [JsonPropertyName("predictions")]
        public Predictions Predictions { get; set; }
    }
}
