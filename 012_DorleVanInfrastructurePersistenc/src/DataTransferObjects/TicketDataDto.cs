/*
 * Holds the ticket's parts as plain settable properties, so the whole ticket can be serialized to
 * JSON and deserialized back as one object.
 */
using System.Collections.Generic;
using DorleVan.Domain.Contexts.TicketData;
using DorleVan.Domain.Contexts.TicketData.Attachments;
using DorleVan.Domain.Contexts.TicketData.Users;

namespace DorleVan.Infrastructure.Persistence.DataTransferObjects
{
    public class TicketDataDto
    {
        public AttachmentLink AttachmentLink { get; set; }
        public DiagnosisDevice DiagnosisDeviceData { get; set; }
        /// <summary>
        /// This is the same list instance the domain ticket holds when TicketDtoMapper fills it,
        /// not a copy.
        /// </summary>
        public List<TicketFile> Files { get; set; }
        public Incident Incident { get; set; }
        public MainComponentId MainComponentId { get; set; }
        public SourceApplication SourceApplication { get; set; }
        public UsersInfo UsersInfo { get; set; }
        public VehicleContext VehicleData { get; set; }
        public Workshop Workshop { get; set; }
    }
}
