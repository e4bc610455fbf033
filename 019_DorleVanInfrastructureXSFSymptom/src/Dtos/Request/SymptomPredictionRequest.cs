/*
 * Request body for the predict call, holding an authorization key and the items to predict for,
 * serialized under the JSON names auth_key and items.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Text.Json.Serialization;
using DorleVan.Infrastructure.XSFSymptomPredictionService.Dtos.Shared;

namespace DorleVan.Infrastructure.XSFSymptomPredictionService.Dtos.Request
{
    [ExcludeFromCodeCoverage]
    public class SymptomPredictionRequest
    {
        public SymptomPredictionRequest(string authKey, IEnumerable<Item> items)
        {
            // PredictionApi passes the real key for the sent body and "***" for the copy it logs.
            AuthKey = authKey;
            Items = items;
        }

        [JsonPropertyName("auth_key")]
        public string AuthKey { get; set; }
        
        [JsonPropertyName("items")]
        public IEnumerable<Item> Items { get; set; }
    }
}
