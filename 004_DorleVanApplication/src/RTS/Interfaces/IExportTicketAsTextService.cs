/*
 * Renders a ticket as text for sending by mail and returns one string. Besides the ticket, the
 * text can draw on the attachment upload link, the mail settings (recipient and file name
 * suggestion), a transfer error description, system-provided choices and values, and prediction
 * content. The flag tells whether the selected component needs vehicle data.
 */
using DorleVan.Application.RTS.Commands.ExportTicket;
using DorleVan.Domain.Contexts.DiagnosisDeviceInformation.LoaderData;
using DorleVan.Domain.Contexts.Prediction;
using DorleVan.Domain.Contexts.TicketData;

namespace DorleVan.Application.RTS.Interfaces
{
    public interface IExportTicketAsTextService
    {
        /// <summary>
        /// The error parameter carries a TransferTicketErrorDescription, so the text can also
        /// describe a transfer that went wrong.
        /// </summary>
        string CreateTicketTextExportWithMailData(ITicketData ticket,
                                                  bool componentNeedsVehicleData,
                                                  string attachmentUploadLink,
                                                  ITicketDataAsMailSettings settings,
                                                  TransferTicketErrorDescription requestTransferTicketErrorDescription,
                                                  SystemProvidedChoicesAndValues systemProvidedChoicesAndValues,
                                                  PredictedFieldContentOrFallback predictedFieldContentOrFallback);
    }
}
