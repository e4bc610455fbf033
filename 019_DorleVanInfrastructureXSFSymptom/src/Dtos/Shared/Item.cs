/*
 * One piece of text with its diogenes_name, sent in requests and returned inside each result.
 */
using System.Diagnostics.CodeAnalysis;
using System.Text.Json.Serialization;

namespace DorleVan.Infrastructure.XSFSymptomPredictionService.Dtos.Shared
{
    [ExcludeFromCodeCoverage]
    public class Item
    {
        [JsonPropertyName("diogenes_name")] 
        public string DiogenesName { get; set; }

        [JsonPropertyName("text")]
        public string Text { get; set; }
    }
}
