using System.Threading.Tasks;
using DorleVan.Application.RTS.Attachments;
using DorleVan.Domain.Contexts.Prediction;
using DorleVan.Domain.Contexts.TicketData;
using DorleVan.Infrastructure.RTS.DataTransferObjects.Ticket;

namespace DorleVan.Infrastructure.RTS
{
    public interface IBodyDtoCreator
    {
        /// <summary>
        /// Builds the body of the ticket creation request from the ticket, its attachments and the
        /// predicted field values.
        /// </summary>
        Task<TicketCreationRequestDto> CreateBodyDto(ITicketData ticket,
                                                     bool componentNeedsVehicleData,
                                                     UploadAttachmentInfo uploadAttachmentInfo,
                                                     PredictedFieldContentOrFallback predictedFieldContentOrFallback);
    }
}
