/*
 * Answers the ticket-service client interface with fixed results and no network access.
 * Attachments are never reported as transferable, the XSF query always yields the same id, the
 * service always reports itself available, and Transfer always returns the same submit id.
 */
using DorleVan.Domain.Contexts.Prediction;
using DorleVan.Domain.Contexts.Submission;
using DorleVan.Domain.Contexts.TicketData;
using DorleVan.Application.RTS.Attachments;
using DorleVan.Application.RTS.Interfaces;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Diagnostics.CodeAnalysis;
using SupportPackagesShared.DataTypes;

namespace DorleVan.Infrastructure.RTS.DesignTime
{
    [ExcludeFromCodeCoverage]
    public class RetailTicketServiceClientDesignTime : IRetailTicketServiceClient
    {
        public PredictedFieldContentOrFallback PredictedFieldContentOrFallback { get; private set; }

        public bool CanTransferAttachments(List<SupportPackageFile> supportPackageFiles)
        {
            return false;
        }

        public Task<XsfQueryResult> QueryXsfId(RtsSubmitId rtsSubmitId)
        {
            return Task.FromResult(new XsfQueryResult(new XsfId("00123xsf")));
        }

        public Task<bool> ServiceAvailable()
        {
            return Task.FromResult(true);
        }

        public async Task<RtsSubmitId> Transfer(ITicketData ticket, bool componentNeedsVehicleData, UploadAttachmentInfo uploadAttachmentInfo, PredictedFieldContentOrFallback predictedFieldContentOrFallback)
        {
            // Keeps the last argument so it can be read back through the property, whose setter is
            // private; each call overwrites the previous value.
            PredictedFieldContentOrFallback = predictedFieldContentOrFallback;
            return await Task.FromResult(new RtsSubmitId("designid-000050243A"));
        }
    }
}
