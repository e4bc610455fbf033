/*
 * Creates a support package from attachment content, builds upload metadata from the ticket, and
 * uploads the package. It then broadcasts a spinner message with the outcome. Steps run in order:
 * create, build metadata, upload. Any exception is caught and turned into a result with a null
 * file and a false flag, so callers get a value rather than an exception.
 */
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.Extensions.Logging;
using DorleVan.Application.Attachment.Interfaces;
using DorleVan.Application.Common.Exceptions;
using DorleVan.Application.GarritecSupportService.Attachments;
using DorleVan.CrossCutting;
using DorleVan.Domain.Contexts.TicketData;
using SupportPackageCreationWrapper;
using SupportPackagesShared.DataTypes;
using SupportToolSystemWrapper.Interfaces;
using System.Reflection;
using System.Text.Json;

namespace DorleVan.Application.GarritecSupportService.Commands.PrepareTicket;

public class UploadAttachmentService : IUploadAttachmentService
{
    private static readonly ILogger Logger = LoggerProvider.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
    private readonly ISupportPackageCreationService _supportPackageCreationService;
    private readonly IDateTime _dateTimeInstance;
    private readonly ISupportPackageUploadService _supportPackageUploadService;

    public UploadAttachmentService(
        ISupportPackageUploadService supportPackageUploadService,
        ISupportPackageCreationService supportPackageCreationService,
        IDateTime dateTimeInstance)
    {
        _supportPackageUploadService = supportPackageUploadService;
        _supportPackageCreationService = supportPackageCreationService;
        _dateTimeInstance = dateTimeInstance;
    }

    public async Task<UploadAttachmentInfo> CreateAndUploadAttachments(AttachmentContent attachmentContent, ITicketData ticketData, CancellationToken cancellationToken)
    {
        try
        {
            // The work runs on the thread pool. The token only stops the task from starting:
            // CreateAndUpload never receives it. A token already cancelled makes Task.Run throw,
            // and the general catch below turns that into a failed result.
            var uploadAttachmentInfo = await Task.Run(async () => await CreateAndUpload(attachmentContent, ticketData), cancellationToken);

            // Send update to pending wizard page spinner that package creation is finished
            var transferPageSpinnerUpdateMessage = uploadAttachmentInfo.UploadedSuccessful == null || !uploadAttachmentInfo.UploadedSuccessful.Value
                ? TransferPageSpinnerUpdateMessage.SupportPackageCreationFailed
                : TransferPageSpinnerUpdateMessage.SupportPackageCreationSuccess;
            // A null flag and a false flag both give the failure message. The message is sent only
            // on this normal path. When an exception is caught, no spinner update is sent.
            WeakReferenceMessenger.Default.Send(transferPageSpinnerUpdateMessage);

            return uploadAttachmentInfo;
        }
        catch (SupportPackageWasNotBuiltException e)
        {
            Logger.LogError(e, "Support package was not built due to an error.");
            return new UploadAttachmentInfo(null, false);
        }
        catch (Exception e)
        {
            Logger.LogError(e, "Support package was not built/uploaded due to an unexpected error.");
            return new UploadAttachmentInfo(null, false);
        }
    }


    private async Task<UploadAttachmentInfo> CreateAndUpload(AttachmentContent attachmentContent, ITicketData ticket)
    {
        var file = await _supportPackageCreationService.CreateSupportPackage(attachmentContent);

        // Metadata version 1. The UUID comes from the attachment link, or a new Guid if the link
        // is missing. System number and hardware id fall back to "unknown", while the vehicle id
        // may stay null. The timestamp is UTC in the round-trip "o" format.
        var meta = new Meta(1,
                        new Payload(ticket.AttachmentLink?.Uuid ?? Guid.NewGuid(),
                                        "support",
                                        ticket.DiagnosisDeviceData?.SystemNumber ?? "unknown",
                                        ticket.DiagnosisDeviceData?.HardwareId ?? "unknown",
                                        ticket.VehicleData?.VehicleId,
                                        _dateTimeInstance.UtcNow.ToString("o"),
                                        null));

        Logger.LogInformation($"Generated meta information for {file}. Please note: if UUID, system number or hardware id are not set fallback values are used:");
        // The metadata is logged as indented JSON so the fallback values used can be seen in the
        // log.
        Logger.LogInformation(JsonSerializer.Serialize(meta, new JsonSerializerOptions() { WriteIndented = true}));

        // The upload service's result is returned unchanged and becomes the success flag checked
        // by the caller.
        return await _supportPackageUploadService.UploadInBackground(file, meta);
    }
}
