/*
 * Exports the current ticket as a text file meant for email. Handle asks for a save location first
 * and returns false if none is given. Otherwise it loads the ticket, resolves the upload info into
 * a link or error text, gathers system data and predicted values, renders the text and saves it.
 * GetAttachmentUploadLink reuses given links, uploads given files, or builds and uploads a support
 * package when the request carries the error variant. Started and success messages on the default
 * messenger bracket this work.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using DorleVan.Application.Attachment.Interfaces;
using DorleVan.Application.Common.Interfaces;
using DorleVan.Application.Common.Messaging;
using DorleVan.Application.DiagnosisDeviceInformation.Commands.LoadDeviceInformation;
using DorleVan.Application.FileDialog;
using DorleVan.Application.RTS.Attachments;
using DorleVan.Application.RTS.Commands.ExportTicket.Messages;
using DorleVan.Application.RTS.Commands.TransferTicket;
using DorleVan.Application.RTS.Interfaces;
using DorleVan.Domain.Contexts.DiagnosisDeviceInformation.LoaderData;
using DorleVan.Domain.Contexts.Prediction;
using DorleVan.Domain.Contexts.TicketData;
using GalaSoft.MvvmLight.Messaging;
using SupportPackagesShared.DataTypes;
using SystemInterface;

namespace DorleVan.Application.RTS.Commands.ExportTicket
{
    public class ExportTicketForEmailCommandHandler : IRequestHandler<ExportTicketForEmailCommand, bool>
    {
        private readonly IAttachmentContentFactory _attachmentContentFactory;
        private readonly IDateTime _iDateTime;
        private readonly IPredictedValueConfigurationExtractor _predictedValueConfigurationExtractor;
        private readonly IExportTicketAsTextService _exportTicketAsTextService;
        private readonly IFileSaveDialogService _fileSaveDialogService;
        private readonly ITicketDataAsMailSettings _mailSettings;
        private readonly IPersistenceService _persistenceService;

        private readonly ISupportPackageCreationService _supportPackageCreationService;
        private readonly ISupportPackageUploadService _supportPackageUploadService;
        private readonly ISystemProvidedDataProvider _systemProvidedDataProvider;

        public ExportTicketForEmailCommandHandler(IPersistenceService persistenceService,
                                                  IFileSaveDialogService fileSaveDialogService,
                                                  IExportTicketAsTextService exportTicketAsTextService,
                                                  ITicketDataAsMailSettings mailSettings,
                                                  ISystemProvidedDataProvider systemProvidedDataProvider,
                                                  ISupportPackageCreationService supportPackageCreationService,
                                                  ISupportPackageUploadService supportPackageUploadService,
                                                  IAttachmentContentFactory attachmentContentFactory,
                                                  IDateTime iDateTime,
                                                  IPredictedValueConfigurationExtractor predictedValueConfigurationExtractor)
        {
            _persistenceService              = persistenceService;
            _fileSaveDialogService           = fileSaveDialogService;
            _exportTicketAsTextService       = exportTicketAsTextService;
            _mailSettings                    = mailSettings;
            _systemProvidedDataProvider      = systemProvidedDataProvider;
            _supportPackageCreationService   = supportPackageCreationService;
            _supportPackageUploadService     = supportPackageUploadService;
            _attachmentContentFactory        = attachmentContentFactory;
            _iDateTime                       = iDateTime;
            _predictedValueConfigurationExtractor = predictedValueConfigurationExtractor;
        }

        public async Task<bool> Handle(ExportTicketForEmailCommand request, CancellationToken cancellationToken)
        {
            // The name is computed before the dialog opens, so the suggestion already carries the
            // timestamp.
            var fileName           = GetFileName();
            var fileSaveLocation   = _fileSaveDialogService.GetFileSaveLocation(fileName);

            // A non-success result, such as a cancelled dialog, returns false without loading the
            // ticket or sending messages.
            if (fileSaveLocation is FileSaveLocationResultSuccess fileSaveLocationResultSuccess)
            {
                // This is sent before the slow steps; if a later step throws, no success message
                // follows.
                Messenger.Default.Send(new ExportTicketStartedMessage());

                var ticket                     = await _persistenceService.Get();
                var selectedComponent          = ticket.GetSelectedComponent();

                UploadAttachmentInfo uploadAttachmentInfo;
                // A failure while resolving the upload info still lets the export continue, with
                // error text placed where the link would go.
                try
                {
                    uploadAttachmentInfo = await GetAttachmentUploadLink(request.UploadAttachmentInfo, ticket);
                }
                catch (Exception e)
                {
                    // The exception message ends up in the exported text as the link value; the
                    // null file list gives an empty name list.
                    uploadAttachmentInfo = new UploadAttachmentAloa(
                        $"Support package creation or ALOA upload failed. Please request data via SPoD. (Please forward this to 3rd level: {e.Message})", null);
                }

                // This gives an empty string if the resolved info carries no link.
                var aloaLink                   = uploadAttachmentInfo.GetAloaLinkOrEmpty();

                SystemProvidedChoicesAndValues systemProvidedData      = await _systemProvidedDataProvider.GetSystemProvidedChoicesAndValues();

                PredictedFieldContentOrFallback predictedValueConfiguration = _predictedValueConfigurationExtractor.GetPredefinedUseCaseStepAndSymptom(ticket);

                var ticketContentAsString = _exportTicketAsTextService.CreateTicketTextExportWithMailData(
                    ticket,
                    selectedComponent.Component.NeedsVehicleData,
                    aloaLink,
                    _mailSettings,
                    request.TransferTicketErrorDescription,
                    systemProvidedData,
                    predictedValueConfiguration);

                // The success message is sent only after this save completes without an exception.
                await _fileSaveDialogService.SaveText(fileSaveLocationResultSuccess.FilePath, ticketContentAsString, true);

                Messenger.Default.Send(new ExportTicketForEmailCommandSuccessfulMessage());
                return true;
            }

            return false;
        }

        private async Task<UploadAttachmentInfo> GetAttachmentUploadLink(UploadAttachmentInfo requestUploadAttachmentInfo, ITicketData ticket)
        {
            switch (requestUploadAttachmentInfo)
            {
                // Results that already carry a link are returned unchanged, with no upload.
                case UploadAttachmentFilesAndAloa uploadAttachmentFilesAndAloa:
                    return uploadAttachmentFilesAndAloa;

                case UploadAttachmentAloa uploadAttachmentAloa:
                    return uploadAttachmentAloa;

                case UploadAttachmentFiles uploadAttachmentFiles:
                    // Uploads the request's own files; the main component ID is null when the
                    // ticket has none.
                    return await _supportPackageUploadService.UploadInBackground(uploadAttachmentFiles.GetFileListOrEmptyFileList(), ticket.MainComponentId?.Id);

                // The error variant runs the full path: it builds attachment content from the
                // ticket, creates a support package from it, then uploads that package.
                case UploadAttachmentInfoError _:
                    try
                    {
                        var attachmentContent = _attachmentContentFactory.Create(ticket);
                        var supportPackageFilesFromSpCreationService = await _supportPackageCreationService.CreateSupportPackage(attachmentContent);

                        return await _supportPackageUploadService.UploadInBackground(supportPackageFilesFromSpCreationService, ticket.MainComponentId?.Id);
                    }
                    catch (Exception)
                    {
                        // Failures here are turned into fixed link text, so Handle's own catch
                        // never sees them.
                        return new UploadAttachmentAloa("support package creation failed", null);
                    }

                default:
                    // Any other subclass throws, and Handle's catch turns this into link text
                    // carrying the exception message.
                    throw new NotImplementedException($"Cannot handle type '{requestUploadAttachmentInfo.GetType()}' for UploadAttachmentInfo. " +
                                                      $"It was unknown while developing the command handler.");
            }
        }

        private string GetFileName()
        {
            // UTC ticks make the suggested name differ between exports made at different times.
            var ticks = _iDateTime.UtcNow.DateTimeInstance.Ticks;
            if (_mailSettings.FileNameSuggestion.Contains(".")) //If it is, for example, "test.txt" -> "test12345.txt"
            {
                // Every dot gets the ticks inserted before it, so with ticks 12345 "a.b.txt"
                // becomes "a12345.b12345.txt".
                return _mailSettings.FileNameSuggestion.Replace(@".", $@"{ticks}.");

            }
            else
            {
                // Without a dot, the ticks and a .txt extension are appended, so "export" becomes
                // "export12345.txt".
                return _mailSettings.FileNameSuggestion + ticks.ToString() + ".txt";
            }
        }
    }
}
