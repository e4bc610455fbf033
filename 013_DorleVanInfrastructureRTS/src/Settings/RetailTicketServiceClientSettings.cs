/*
 * Holds the ticket service client's configuration: a URL, several string identifiers and two
 * integer attachment limits. Every value is set once by the constructor and exposed through
 * getter-only properties, so an instance cannot change after creation. No value is checked, so
 * nulls, empty strings and zero or negative limits are stored exactly as passed.
 */
using DorleVan.Application.RTS.Interfaces;

namespace DorleVan.Infrastructure.RTS.Settings
{
    public class RetailTicketServiceClientSettings : IRetailTicketServiceClientSettings
    {
        public RetailTicketServiceClientSettings(
            string baseUrl,
            string defaultControlUnitChanged,
            string defaultControlUnitNotChanged,
            string diagnosisTopicId,
            string fallbackDataStatusId,
            int maxAllowedAttachments,
            int maxAllowedAttachmentSize
            )
        {
            BaseUrl = baseUrl;
            DefaultControlUnitChanged = defaultControlUnitChanged;
            DefaultControlUnitNotChanged = defaultControlUnitNotChanged;
            DiagnosisTopicId = diagnosisTopicId;
            FallbackDataStatusId = fallbackDataStatusId;
            MaxAllowedAttachments = maxAllowedAttachments;
            MaxAllowedAttachmentSize = maxAllowedAttachmentSize;
        }

        public string BaseUrl { get; }
        public string DefaultControlUnitChanged { get; }
        public string DefaultControlUnitNotChanged { get; }
        public string DiagnosisTopicId { get; }
        public string FallbackDataStatusId { get; }
        public int MaxAllowedAttachments { get; }
        public int MaxAllowedAttachmentSize { get; }
    }
}
