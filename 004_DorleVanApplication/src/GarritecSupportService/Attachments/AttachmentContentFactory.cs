/*
 * Builds an AttachmentContent from ticket data: the attachment list for the selected component,
 * plus one pattern entry per ticket file, along with the device hardware id and the vehicle id.
 */
using DorleVan.Domain.Contexts.TicketData;
using DorleVan.Domain.Contexts.TicketData.Attachments;

namespace DorleVan.Application.GarritecSupportService.Attachments;

public class AttachmentContentFactory : IAttachmentContentFactory
{
    public AttachmentContent Create(ITicketData ticketData)
    {
        // A null list from the ticket becomes an empty one, so the Union below always has a
        // source.
        var attachments = ticketData.GetAttachmentListForSelectedComponent() ?? new List<AttachmentInfo>();
        // Add attachment for additions (commonly user added attachments through wizard e.g. dtc files from ddoc list)
        var additions = ticketData.Files.Select(f => new AttachmentAdditionFromPattern(f.Path, default, default, default));

        // Union keeps the component attachments first and drops entries that the element type's
        // equality treats as duplicates.
        var attachmentInfos = attachments.Union(additions).ToList();

        // Missing device or vehicle data gives a null id rather than an exception.
        var hardwareId = ticketData.DiagnosisDeviceData?.HardwareId;
        var vehicleId = ticketData.VehicleData?.VehicleId;
        return new AttachmentContent(attachmentInfos, hardwareId, vehicleId);
    }
}
