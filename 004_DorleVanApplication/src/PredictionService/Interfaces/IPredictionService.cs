/*
 * Produces, asynchronously, the predicted field content for a ticket, or a fallback when no
 * prediction is used.
 */
using System.Threading.Tasks;
using DorleVan.Domain.Contexts.Prediction;
using DorleVan.Domain.Contexts.TicketData;

namespace DorleVan.Application.PredictionService.Interfaces
{
    public interface IPredictionService
    {
        Task<PredictedFieldContentOrFallback> GetPredictionsOrFallback(ITicketData ticket);
    }
}
