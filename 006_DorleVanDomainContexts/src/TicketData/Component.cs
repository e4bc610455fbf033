/*
 * Component of a ticket with a display name, an icon file, a vehicle-data flag and its attachment
 * descriptions.
 */
using System.Collections.Generic;
using System.Linq;

namespace DorleVan.Domain.Contexts.TicketData
{
    public class Component
    {
        public Component(ComponentId id, string displayName, string iconFileName, bool needsVehicleData, IEnumerable<Attachments.AttachmentInfo> attachmentInfoList)
        {
            Id = id;
            DisplayName = displayName;
            IconFileName = iconFileName;
            NeedsVehicleData = needsVehicleData;
            // ToList takes a snapshot, so later changes to the source sequence do not show here; a
            // null argument throws ArgumentNullException.
            AttachmentInfoList = attachmentInfoList.ToList();
        }

        public List<Attachments.AttachmentInfo> AttachmentInfoList { get; }

        public string DisplayName { get; }

        public string IconFileName { get; }

        public ComponentId Id { get; }

        public bool NeedsVehicleData { get; }
    }
}
