/*
 * One predicted code, carried as a string under the JSON name code; PredictionDtoMapper parses it
 * as an integer.
 */
using System.Diagnostics.CodeAnalysis;
using System.Text.Json.Serialization;

namespace DorleVan.Infrastructure.XSFSymptomPredictionService.Dtos.Response
{
    [ExcludeFromCodeCoverage]
    public class Prediction
    {
        public Prediction(string code)
        {
            Code = code;
        }

        [JsonPropertyName("code")]
        public string Code { get; set; }
    }
}
