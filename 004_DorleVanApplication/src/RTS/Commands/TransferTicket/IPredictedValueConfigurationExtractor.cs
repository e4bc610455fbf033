/*
 * Extracts the predefined use case, step and symptom for a ticket from configuration, in the
 * prediction-or-fallback form.
 */
using DorleVan.Domain.Contexts.Prediction;
using DorleVan.Domain.Contexts.TicketData;

namespace DorleVan.Application.RTS.Commands.TransferTicket
{
    public interface IPredictedValueConfigurationExtractor
    {
        PredictedFieldContentOrFallback GetPredefinedUseCaseStepAndSymptom(ITicketData ticket);
    }
}
