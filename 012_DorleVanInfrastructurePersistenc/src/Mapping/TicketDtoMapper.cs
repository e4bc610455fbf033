/*
 * Maps between the concrete TicketData and TicketDataDto by copying property references one to
 * one. The main components are read from the configuration service once, at construction, and each
 * ticket rebuilt by FromDto gets a configuration factory made from that cached list.
 */
using System.Collections.Generic;
using DorleVan.Application.Common.Interfaces;
using DorleVan.Domain.Contexts.TicketData;
using DorleVan.Infrastructure.Persistence.DataTransferObjects;

namespace DorleVan.Infrastructure.Persistence.Mapping
{
    public class TicketDtoMapper : ITicketDtoMapper
    {
        /// <summary>
        /// Filled once in the constructor, so configuration changes made after this mapper is
        /// created do not reach the tickets it builds.
        /// </summary>
        private readonly List<MainComponent> _cachedMainComponents;

        public TicketDtoMapper(IConfigurationService configurationService)
        {
            _cachedMainComponents = configurationService.Get();
        }

        public TicketDataDto FromDomain(ITicketData ticketData)
        {
            // Expects the concrete TicketData: for any other ITicketData the as cast gives null,
            // and the property reads below then throw.
            var ticketDataObject = ticketData as TicketData;
            return new TicketDataDto
            {
                UsersInfo = ticketDataObject.UsersInfo,
                VehicleData = ticketDataObject.VehicleData,
                DiagnosisDeviceData = ticketDataObject.DiagnosisDeviceData,
                MainComponentId = ticketDataObject.MainComponentId,
                Files = ticketDataObject.Files,
                Workshop = ticketDataObject.Workshop,
                Incident = ticketDataObject.Incident,
                AttachmentLink = ticketDataObject.AttachmentLink,
                SourceApplication = ticketDataObject.SourceApplication
            };
        }

        public ITicketData FromDto(TicketDataDto ticketDto)
        {
            // Each call creates a new factory over the shared cached list, and the DTO's fields go
            // into the constructor in its parameter order.
            return new TicketData(new TicketPlusConfigurationServiceFactory(_cachedMainComponents), ticketDto.Files, ticketDto.DiagnosisDeviceData, ticketDto.MainComponentId, ticketDto.UsersInfo, ticketDto.VehicleData, ticketDto.Workshop, ticketDto.Incident, ticketDto.AttachmentLink, ticketDto.SourceApplication);
        }
    }
}
