/*
 * Defines the JSON shape of the exported status file; the JsonProperty attributes fix the key
 * names, some of them hyphenated, apart from the C# property names.
 */
using System;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace DorleVan.Infrastructure.SubmissionStatusFile
{
    [ExcludeFromCodeCoverage]
    public class StatusFileDto
    {
        [JsonProperty("createdDateTime")]
        public DateTime CreatedDateTime { get; set; }

        [JsonProperty("diogenes")]
        public string Diogenes { get; set; }

        [JsonProperty("fin")]
        public string Fin { get; set; }

        [JsonProperty("rts-ticket-id")]
        public string RtsTicketId { get; set; }

        /// <summary>
        /// Serialized as a JSON array; the mapper fills it from the domain file names, so it is
        /// empty rather than null when there are none.
        /// </summary>
        [JsonProperty("sp-files")]
        public List<string> SpFiles { get; set; }

        [JsonProperty("vin")]
        public string Vin { get; set; }

        [JsonProperty("xsf-ticket-id")]
        public string XsfTicketId { get; set; }
    }
}
