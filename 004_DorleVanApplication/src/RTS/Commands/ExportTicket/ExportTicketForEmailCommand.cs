/*
 * MediatR request with a bool response that bundles the attachment upload info and the error
 * description of a transfer; both values are set once in the constructor and are read-only
 * afterwards.
 */
using MediatR;
using DorleVan.Application.RTS.Attachments;
using DorleVan.Application.RTS.Commands.TransferTicket;

namespace DorleVan.Application.RTS.Commands.ExportTicket
{
    public class ExportTicketForEmailCommand : IRequest<bool>
    {
        public ExportTicketForEmailCommand(UploadAttachmentInfo uploadAttachmentInfo, TransferTicketErrorDescription transferTicketErrorDescription)
        {
            UploadAttachmentInfo = uploadAttachmentInfo;
            TransferTicketErrorDescription = transferTicketErrorDescription;
        }

        public TransferTicketErrorDescription TransferTicketErrorDescription { get; }
        public UploadAttachmentInfo UploadAttachmentInfo { get; }
    }
}
