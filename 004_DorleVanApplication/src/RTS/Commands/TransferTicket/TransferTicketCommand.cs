/*
 * Transfers the ticket in a fixed sequence: load the persisted ticket, build and upload its
 * attachments, choose predicted field values, submit, and on success delete the support package
 * files. MvvmLight messages report progress in order: creation started, then creation failed or
 * succeeded, then submission started. A failed upload does not stop the submission, and its error
 * info is passed on to the transfer service. Handle catches any exception and returns an error
 * result that offers email only.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Common.Logging;
using GalaSoft.MvvmLight.Messaging;
using MediatR;
using DorleVan.Application.Common.Exceptions;
using DorleVan.Application.Common.Interfaces;
using DorleVan.Application.Navigation.NavigationPageViewModels.Transfer;
using DorleVan.Application.PredictionService.Interfaces;
using DorleVan.Application.RTS.Attachments;
using DorleVan.Application.RTS.Commands.ExportTicket;
using DorleVan.Application.RTS.Commands.TransferTicket.Messages;
using DorleVan.Domain.Contexts.Configuration.Component;
using DorleVan.Domain.Contexts.Prediction;
using DorleVan.Domain.Contexts.Prediction.PredictionCodes;
using DorleVan.Domain.Contexts.TicketData;
using DorleVan.Domain.Contexts.TicketData.Clarification;
using DorleVan.Domain.Contexts.TicketData.Clarification.ClarificationAnswer;
using SupportPackagesShared.DataTypes;

namespace DorleVan.Application.RTS.Commands.TransferTicket
{
    public class TransferTicketCommand : IRequest<TransferResult>
    {
        /// <summary>
        /// Passed unchanged to the upload service together with the freshly built attachment
        /// content.
        /// </summary>
        public UploadAttachmentInfo CachedUploadAttachmentInfo { get; }

        public TransferTicketCommand(UploadAttachmentInfo cachedUploadAttachmentInfo)
        {
            CachedUploadAttachmentInfo = cachedUploadAttachmentInfo;
        }
    }

    public class TransferTicketCommandHandler : IRequestHandler<TransferTicketCommand, TransferResult>
    {
        private readonly IPersistenceService _persistenceService;
        private readonly IPredictionService _predictionService;
        private readonly ITransferTicketService _transferTicketService;

        private readonly IAttachmentContentFactory _attachmentContentFactory;

        private readonly IUploadAttachmentService _uploadAttachmentService;
        private readonly ISupportPackageDuplicator _supportPackageDuplicator;
        private readonly IPredictedValueConfigurationExtractor _predictedValueConfigurationExtractor;

        private static readonly ILog Logger = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public TransferTicketCommandHandler(
            IPersistenceService persistenceService,
            IPredictionService predictionService,
            IUploadAttachmentService uploadAttachmentService,
            ITransferTicketService transferTicketService,
            IAttachmentContentFactory attachmentContentFactory,
            ISupportPackageDuplicator supportPackageDuplicator,
            IPredictedValueConfigurationExtractor predictedValueConfigurationExtractor)
        {
            _persistenceService = persistenceService;
            _uploadAttachmentService = uploadAttachmentService;
            _transferTicketService = transferTicketService;
            _attachmentContentFactory = attachmentContentFactory;
            _supportPackageDuplicator = supportPackageDuplicator;
            _predictionService = predictionService;
            _predictedValueConfigurationExtractor = predictedValueConfigurationExtractor;
        }

        /// <summary>
        /// Every exception from the whole flow ends here, including OperationCanceledException
        /// because it derives from Exception. Each one is logged and turned into an error result
        /// whose only option is email, so callers receive a TransferResult instead of an exception.
        /// </summary>
        public async Task<TransferResult> Handle(TransferTicketCommand request, CancellationToken cancellationToken)
        {
            try
            {
                return await CreateAndUpload(request, cancellationToken);
            }
            catch (Exception exception)
            {
                Logger.Error("Could not handle TransferTicketCommand!", exception);
                return TransferResult.FromError(exception.Message, new List<SubmissionResultOption> { SubmissionResultOption.ViaEmail }, null, new TransferTicketErrorDescription(exception));
            }
        }

        private async Task<TransferResult> CreateAndUpload(TransferTicketCommand request, CancellationToken cancellationToken)
        {
            Messenger.Default.Send(TransferPageSpinnerUpdateMessage.SupportPackageCreationStarted);

            var ticket = await _persistenceService.Get();
            var selectedComponent = ticket.GetSelectedComponent();
            var attachmentContent = _attachmentContentFactory.Create(ticket);

            var uploadAttachmentInfo =
                await _uploadAttachmentService.CreateAndUploadAttachments(
                    request.CachedUploadAttachmentInfo, attachmentContent, cancellationToken);

            // Only an UploadAttachmentInfoError counts as a failure for the spinner message, and
            // the method carries on in both branches.
            if (uploadAttachmentInfo is UploadAttachmentInfoError)
            {
                Messenger.Default.Send(TransferPageSpinnerUpdateMessage.SupportPackageCreationFailed);
            }
            else
            {
                Messenger.Default.Send(TransferPageSpinnerUpdateMessage.SupportPackageCreationSuccess);
            }

            Messenger.Default.Send(TransferPageSpinnerUpdateMessage.SubmissionStarted);

            // Configured predictions take precedence. The prediction service is awaited only when
            // the extractor returns null.
            var predictedFields =
                _predictedValueConfigurationExtractor.GetPredefinedUseCaseStepAndSymptom(ticket)
                ?? await _predictionService.GetPredictionsOrFallback(ticket);

            var result =
                await _transferTicketService.TransferResult(
                    ticket, selectedComponent, uploadAttachmentInfo, predictedFields);

            // Support package files are deleted only after a successful transfer and are kept when
            // it fails.
            if (result.Success)
            {
                Logger.Debug("Cleanup - Will delete Support Package files. " +
                             "(For the SupportPackagesUploader a duplicate may exist and deleted by that application.)");

                // Each file has its own try/catch. A SupportPackageDeletionException is logged as
                // a warning and the loop moves to the next file. Any other exception escapes to
                // Handle and replaces the successful result with an error result.
                foreach (var supportPackageFile in uploadAttachmentInfo.GetFileListOrEmptyFileList())
                {
                    try
                    {
                        _supportPackageDuplicator.Delete(supportPackageFile);

                        Logger.Debug("Support Package file " + supportPackageFile.Path + " deleted (original).");
                    }
                    catch (SupportPackageDeletionException e)
                    {
                        Logger.Warn("Could not delete Support Package file " + supportPackageFile.Path +
                                    ". Message: " + e.Message);
                    }
                }
            }

            return result;
        }
    }
}
