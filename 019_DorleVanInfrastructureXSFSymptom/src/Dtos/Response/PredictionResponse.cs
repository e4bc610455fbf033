/*
 * Response of the predict call, with an id and a list of results; PredictionDataService reads only
 * the first result and falls back when the list is null or empty.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Text.Json.Serialization;

namespace DorleVan.Infrastructure.XSFSymptomPredictionService.Dtos.Response
{
    [ExcludeFromCodeCoverage]
    public class PredictionResponse
    {
        [JsonPropertyName("id")]
        public string Id { get; set; }
        
        [JsonPropertyName("results")]
        public List<PredictionResult> Results { get; set; }
    }
}
