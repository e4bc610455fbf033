using System.Linq;
using DorleVan.Domain.Contexts.TicketData;
using DorleVan.Domain.Contexts.TicketData.Attachments;

namespace DorleVan.Application.RTS.Attachments
{
    /// <summary>
    /// Builds attachment content from the selected main component's attachment list plus one
    /// pattern entry for each ticket file.
    /// </summary>
    public class AttachmentContentFactory : IAttachmentContentFactory
    {
        public AttachmentContent Create(ITicketData ticketData)
        {
            // Without an attachment list, only the ticket's own files are used.
            var componentAttachmentInfos = ticketData.GetAttachmentListForSelectedComponent() ?? new System.Collections.Generic.List<AttachmentInfo>();
            var patternFileAttachments = ticketData.Files.Select((TicketFile f) => new AttachmentAdditionFromPattern(f.Path, default, default, default));
            // Union drops duplicates by equality, so duplicate paths collapse only if
            // AttachmentAdditionFromPattern defines value equality.
            var attachmentInfos = componentAttachmentInfos.Union(patternFileAttachments).ToList();
            var hardwareId          = ticketData.DiagnosisDeviceData?.HardwareId;
            var vehicleId = ticketData.VehicleData?.VehicleId;
            return new AttachmentContent(attachmentInfos, hardwareId, vehicleId);
        }
    }
}
