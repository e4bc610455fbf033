/*
 * Client for the retail ticket service. Transfer submits a ticket and returns its RtsSubmitId.
 * QueryXsfId then takes that id to look up the Xsf result, so it follows a successful Transfer.
 * CanTransferAttachments checks whether the support package files can be sent.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using DorleVan.Application.RTS.Attachments;
using DorleVan.Domain.Contexts.Prediction;
using DorleVan.Domain.Contexts.Submission;
using DorleVan.Domain.Contexts.TicketData;
using SupportPackagesShared.DataTypes;

namespace DorleVan.Application.RTS.Interfaces
{
    public interface IRetailTicketServiceClient
    {
        Task<RtsSubmitId> Transfer(
            ITicketData ticket,
            bool componentNeedsVehicleData,
            UploadAttachmentInfo uploadAttachmentInfo,
            PredictedFieldContentOrFallback predictedFieldContentOrFallback);

        Task<XsfQueryResult> QueryXsfId(RtsSubmitId rtsSubmitId);

        /// <summary>
        /// The matching settings expose a maximum attachment count and size, which this check can
        /// be weighed against.
        /// </summary>
        bool CanTransferAttachments(List<SupportPackageFile> supportPackageFiles);
    }
}
