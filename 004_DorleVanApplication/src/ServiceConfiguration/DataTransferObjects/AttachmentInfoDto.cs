using DorleVan.Domain.Contexts.TicketData.Attachments;

namespace DorleVan.Application.ServiceConfiguration.DataTransferObjects
{
    /// <summary>
    /// Range, Limit and MaxFileSizeInBytes are passed on only for Pattern entries.
    /// </summary>
    public record AttachmentInfoDto(
        string Id,
        AttachmentInfoType AttachmentInfoType,
        string Value,
        TimeSpan? Range,
        int? Limit,
        long? MaxFileSizeInBytes);
}
