/*
 * Transfers a ticket asynchronously and returns a TransferResult. The call needs everything
 * gathered beforehand: the chosen component-to-category relation, the attachment upload info and
 * the prediction-or-fallback content. The method is named TransferResult, the same as its return
 * type.
 */
using System.Threading.Tasks;
using DorleVan.Application.Navigation.NavigationPageViewModels.Transfer;
using DorleVan.Application.RTS.Attachments;
using DorleVan.Domain.Contexts.Configuration.Component;
using DorleVan.Domain.Contexts.Prediction;
using DorleVan.Domain.Contexts.TicketData;

namespace DorleVan.Application.RTS.Commands.TransferTicket
{
    public interface ITransferTicketService
    {
        Task<TransferResult> TransferResult(ITicketData ticket,
                                            ComponentToCategoryRelation selectedComponent,
                                            UploadAttachmentInfo uploadAttachmentInfo,
                                            PredictedFieldContentOrFallback predictionsOrFallback);
    }
}
