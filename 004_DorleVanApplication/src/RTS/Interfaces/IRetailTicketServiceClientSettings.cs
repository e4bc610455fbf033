/*
 * Settings for the retail ticket service client: base URL, topic id, attachment count and size
 * limits, and default or fallback values.
 */
namespace DorleVan.Application.RTS.Interfaces
{
    public interface IRetailTicketServiceClientSettings
    {
        string BaseUrl { get; }
        string DiagnosisTopicId { get; }
        int MaxAllowedAttachments { get; }
        int MaxAllowedAttachmentSize { get; }
        string DefaultControlUnitChanged { get; }
        string DefaultControlUnitNotChanged { get; }
        string FallbackDataStatusId { get; }
    }
}
