/*
 * Holds one deserialized service entry, with its attachment rules, from the configuration file.
 */
namespace DorleVan.Application.ServiceConfiguration.DataTransferObjects
{
    public record GarritecSupportServiceConfiguration(
        string ServiceId,
        int Position,
        bool SkipAttachments,
        List<AttachmentInfoDto> AttachmentInfoList);
}
