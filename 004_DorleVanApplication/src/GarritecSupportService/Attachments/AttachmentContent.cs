/*
 * Wraps the attachment entries for a ticket together with its hardware and vehicle ids, and
 * answers questions about them: whether there are any entries, which extra file paths the pattern
 * entries resolve to, the single support package id, and which entry types are not recognised. The
 * constructor stores the list and at once logs an error for each unrecognised runtime type.
 */
using Microsoft.Extensions.Logging;
using MoreLinq;
using DorleVan.CrossCutting;
using DorleVan.Domain.Contexts.TicketData.Attachments;
using System.Reflection;

namespace DorleVan.Application.GarritecSupportService.Attachments;

public class AttachmentContent
{
    private static readonly ILogger Logger = LoggerProvider.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
    private readonly List<AttachmentInfo> _attachmentInfos;

    public AttachmentContent(List<AttachmentInfo> attachmentInfos, string hardwareId, string vehicleId)
    {
        HardwareId = hardwareId;
        VehicleId = vehicleId;
        _attachmentInfos = attachmentInfos;

        LogUnknownAttachmentInfoTypes();
    }

    public string HardwareId { get; }
    public string VehicleId { get; }

    public bool ContainsAnyData()
    {
        return _attachmentInfos.Count > 0;
    }

    public IEnumerable<string> GetAdditionalFilePaths(IAttachmentAdditionToPathsConverter attachmentAdditionToPathsConverter)
    {
        // Only pattern entries are used, and each resolves its paths with the converter and
        // VehicleId. Distinct compares strings case-sensitively, so two patterns that match the
        // same path give it once.
        return _attachmentInfos
            .Where(ail => ail is AttachmentAdditionFromPattern)
            .SelectMany(ail => ((AttachmentAdditionFromPattern)ail).GetFilePaths(attachmentAdditionToPathsConverter, VehicleId))
            .ToList()
            .Distinct();
    }

    public string GetSupportPackageId()
    {
        try
        {
            // Single throws if there are zero support package entries or more than one. Both cases
            // land in the catch, which logs and returns null instead of an id.
            return (_attachmentInfos.Single(ail => ail is AttachmentFromSupportPackage) as AttachmentFromSupportPackage).Id;
        }
        catch (Exception)
        {
            Logger.LogError("Value for parameter 'supportPackageId' missing! Cannot create support package and cannot add additional files!");
            return null;
        }
    }

    public IEnumerable<Type> GetUnknownTypes()
    {
        // Types are matched by exact runtime type, so a subclass of a known type counts as
        // unknown. Grouping gives each type once: three entries of one unknown type produce a
        // single log line.
        var knownTypes = new Type[] { typeof(AttachmentInfo), typeof(AttachmentFromSupportPackage), typeof(AttachmentAdditionFromPattern) };
        return _attachmentInfos
            .GroupBy(ail => ail.GetType())
            .Where(typeGroup => !knownTypes.Contains(typeGroup.Key))
            .Select(g => g.Key);
    }

    private void LogUnknownAttachmentInfoTypes()
    {
        GetUnknownTypes().ForEach(unknownType => Logger.LogError($"Unknown and unsupported AttachmentInfoType given: {unknownType}."));
    }
}
