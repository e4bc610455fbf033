/*
 * Response of the status call, with a single status string that the simulation sets to "up".
 */
using System.Diagnostics.CodeAnalysis;
using System.Text.Json.Serialization;

namespace DorleVan.Infrastructure.XSFSymptomPredictionService.Dtos.Response
{
    [ExcludeFromCodeCoverage]
    public class StatusResponse
    {
        public StatusResponse(string status)
        {
            Status = status;
        }
        
        [JsonPropertyName("status")]
        public string Status { get; set; }
    }
}
