/*
 * Builds the support package for a ticket and uploads it, reporting progress to the transfer page
 * through SupportPackageCreation spinner messages. A cached successful result skips the whole
 * process. Otherwise the package is created, duplicated when needed, and uploaded to ALOA in the
 * background. Depending on whether the retail ticket service can also carry the files, the result
 * is the ALOA outcome alone, the files plus the ALOA link, or the files only. Failures end in an
 * UploadAttachmentInfoError instead of an exception.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Common.Logging;
using GalaSoft.MvvmLight.Messaging;
using DorleVan.Application.Attachment.Interfaces;
using DorleVan.Application.Common.Exceptions;
using DorleVan.Application.Common.Interfaces;
using DorleVan.Application.RTS.Attachments;
using DorleVan.Application.RTS.Commands.TransferTicket.Messages;
using DorleVan.Application.RTS.Interfaces;
using SupportPackagesShared.DataTypes;

namespace DorleVan.Application.RTS.Commands.TransferTicket
{
    public class UploadAttachmentService : IUploadAttachmentService
    {
        private static readonly ILog Logger = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        private readonly IPersistenceService _persistenceService;
        private readonly IRetailTicketServiceClient _retailTicketServiceClient;
        private readonly ISupportPackageCreationService _supportPackageCreationService;
        private readonly ISupportPackageDuplicator _supportPackageDuplicator;
        private readonly ISupportPackageUploadService _supportPackageUploadService;

        public UploadAttachmentService(
            ISupportPackageUploadService supportPackageUploadService,
            ISupportPackageCreationService supportPackageCreationService,
            IRetailTicketServiceClient retailTicketServiceClient,
            IPersistenceService persistenceService,
            ISupportPackageDuplicator supportPackageDuplicator)
        {
            _supportPackageUploadService = supportPackageUploadService;
            _supportPackageCreationService = supportPackageCreationService;
            _retailTicketServiceClient = retailTicketServiceClient;
            _persistenceService = persistenceService;
            _supportPackageDuplicator = supportPackageDuplicator;
        }

        public async Task<UploadAttachmentInfo> CreateAndUploadAttachments(UploadAttachmentInfo cachedUploadAttachmentInfo, AttachmentContent attachmentContent, CancellationToken cancellationToken)
        {
            // Any earlier non-error result is reused as is, so a retry does not build or upload
            // the package again; a null or error cache leads to a fresh attempt.
            if (cachedUploadAttachmentInfo != null && !(cachedUploadAttachmentInfo is UploadAttachmentInfoError))
            {
                Messenger.Default.Send(TransferPageSpinnerUpdateMessage.SupportPackageCreationSuccess);
                return cachedUploadAttachmentInfo;
            }

            try
            {
                // The work runs on the thread pool. The token is only given to Task.Run, so it can
                // keep the work from starting but is not passed on to creation or upload, and a
                // cancellation before start ends in the general catch below.
                var uploadAttachmentInfo = await Task.Run(async () => { return await CreateAndUpload(attachmentContent); }, cancellationToken);

                // CreateAndUpload can return an error value without throwing, for example when the
                // ALOA upload failed and inline transfer is not possible.
                if (uploadAttachmentInfo is UploadAttachmentInfoError)
                {
                    Messenger.Default.Send(TransferPageSpinnerUpdateMessage.SupportPackageCreationFailed);
                }
                else
                {
                    Messenger.Default.Send(TransferPageSpinnerUpdateMessage.SupportPackageCreationSuccess);
                }

                return uploadAttachmentInfo;
            }
            catch (SupportPackageWasNotBuiltException ex)
            {
                Logger.Error("Support package was not built due to an error.", ex);
                return new UploadAttachmentInfoError();
            }
            catch (Exception ex)
            {
                Logger.Error("Support package was not built/uploaded due to an unexpected error.", ex);
                return new UploadAttachmentInfoError();
            }
        }

        private async Task<UploadAttachmentInfo> CreateAndUpload(AttachmentContent attachmentContent)
        {
            // Creation must finish before the upload step, because that step works on the
            // resulting file list.
            var supportPackageFiles = await _supportPackageCreationService.CreateSupportPackage(attachmentContent);
            return await TryToUploadToAloaAndMaybeInline(supportPackageFiles);
        }

        /// <summary>
        /// Produces one duplicate per input file, in the same order, so an empty list yields an
        /// empty list; exceptions from the duplicator are not caught here.
        /// </summary>
        private List<SupportPackageFile> DuplicateSupportPackageFiles(List<SupportPackageFile> supportPackageFiles)
        {
            var duplicatedSupportPackageFiles = new List<SupportPackageFile>();

            foreach (var supportPackageFile in supportPackageFiles)
            {
                duplicatedSupportPackageFiles.Add(_supportPackageDuplicator.Duplicate(supportPackageFile));
            }

            return duplicatedSupportPackageFiles;
        }

        private List<SupportPackageFile> GetSupportPackageFilesForUploader(bool sendAttachmentWithRetailTicketService, List<SupportPackageFile> supportPackageFiles)
        {
            // we need to upload the files to ALOA. Via this feature "IncludeSupportPackageFilesInRequest" trancefer
            // attachment to retail-ticket-service is supported. To make it generic we want to remove it, but for now
            // we sould keep it. Why? After build process "server side duplication and upload to aloa" the new name of the 
            // files is part of the upload response. In the case we have to send attachment also ticket service, we
            // need to be able to relate to the files. this is not possible if the delivered file names are changed.
            if (!sendAttachmentWithRetailTicketService)
            {
                // Without inline transfer, the original files go to the uploader unchanged and no
                // duplication takes place.
                return supportPackageFiles;
            }

            return DuplicateSupportPackageFiles(supportPackageFiles);
        }

        private async Task<UploadAttachmentInfo> TryToUploadToAloaAndMaybeInline(List<SupportPackageFile> supportPackageFiles)
        {
            // The persisted ticket is read only for its main component id, which is passed to the
            // uploader and may be null.
            var ticket = await _persistenceService.Get();

            // Whether the files can also travel inside the retail ticket service request decides
            // both whether duplication happens and which kind of result is returned.
            var sendAttachmentWithRetailTicketService = _retailTicketServiceClient.CanTransferAttachments(supportPackageFiles);

            Logger.Debug($"SendAttachmentWithRetailTicketService = '{sendAttachmentWithRetailTicketService}'");

            UploadAttachmentInfo uploadInBackgroundResult;

            // Starting from an error value means that a failed duplication leaves the result
            // marked as failed.
            uploadInBackgroundResult = new UploadAttachmentInfoError();

            try
            {
                var supportPackageFilesForUploader = GetSupportPackageFilesForUploader(sendAttachmentWithRetailTicketService, supportPackageFiles);

                uploadInBackgroundResult = await _supportPackageUploadService.UploadInBackground(supportPackageFilesForUploader, ticket.MainComponentId?.Id);
            }
            catch (SupportPackageDuplicationException ex)
            {
                Logger.Error("Could not upload support package files via ALOA. The duplication went wrong.", ex);
            }

            var uploadToAloaSuccessfull = !(uploadInBackgroundResult is UploadAttachmentInfoError);

            // The original files, not the duplicates, are attached inline, together with the ALOA
            // link taken from the upload result.
            if (sendAttachmentWithRetailTicketService && uploadToAloaSuccessfull)
            {
                Logger.Info("Will also upload support package files via retail ticket service!");
                return new UploadAttachmentFilesAndAloa(uploadInBackgroundResult.GetAloaLinkOrEmpty(), supportPackageFiles);
            }

            // If ALOA failed but the service accepts attachments, the files are sent inline only,
            // so the overall result is not an error.
            if (sendAttachmentWithRetailTicketService && !uploadToAloaSuccessfull)
            {
                Logger.Info("Will upload support package files via retail ticket service!");
                return new UploadAttachmentFiles(supportPackageFiles);
            }

            // Reached only when inline transfer is not possible; the ALOA result is returned
            // unchanged, whether it is a success or an UploadAttachmentInfoError.
            return uploadInBackgroundResult;
        }
    }
}
