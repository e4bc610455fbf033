/*
 * Submits a ticket through the retail ticket service client and turns the outcome into a
 * TransferResult for the transfer page. On success it may query the xsf id and write a status
 * file, then sends the SubmissionSuccess spinner message and a TicketCreated monitoring entry.
 * Request failures are mapped by their HTTP status code to an error message and error options, and
 * a 403 also logs the user out. Token refresh failures are treated like a 401, and exceptions of
 * any other type are not caught here.
 */
using System;
using System.Reflection;
using System.Threading.Tasks;
using Common.Logging;
using OpenIdConnect.Exceptions;
using GalaSoft.MvvmLight.Messaging;
using DorleVan.Application.Authentication.Commands.Logout;
using DorleVan.Application.Common.Exceptions;
using DorleVan.Application.Monitoring;
using DorleVan.Application.Navigation.NavigationPageViewModels.Transfer;
using DorleVan.Application.Properties;
using DorleVan.Application.RTS.Attachments;
using DorleVan.Application.RTS.Commands.ExportTicket;
using DorleVan.Application.RTS.Commands.TransferTicket.Messages;
using DorleVan.Application.RTS.Commands.TransferTicket.StatusFileExport;
using DorleVan.Application.RTS.Interfaces;
using DorleVan.Application.WizardSettings;
using DorleVan.Domain.Contexts.Configuration.Component;
using DorleVan.Domain.Contexts.Prediction;
using DorleVan.Domain.Contexts.Submission;
using DorleVan.Domain.Contexts.TicketData;
using SystemInterface;

namespace DorleVan.Application.RTS.Commands.TransferTicket
{
    public class TransferTicketService : ITransferTicketService
    {
        private static readonly ILog Logger = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        private readonly IHttpStatusCodeToErrorOptionsMapping _httpStatusCodeToErrorOptionsMapping;
        private readonly IDateTime _iDateTime;
        private readonly ILogoutService _logoutService;
        private readonly IMonitoringDataWriter _monitoringDataWriter;
        private readonly IRetailTicketServiceClient _retailTicketServiceClient;
        private readonly ISubmissionStatusFileService _submissionStatusFileService;
        private readonly IWizardSettings _wizardSettings;

        public TransferTicketService(
            IRetailTicketServiceClient retailTicketServiceClient,
            IHttpStatusCodeToErrorOptionsMapping httpStatusCodeToErrorOptionsMapping,
            IWizardSettings wizardSettings,
            ILogoutService logoutService,
            ISubmissionStatusFileService submissionStatusFileService,
            IDateTime iDateTime,
            IMonitoringDataWriter monitoringDataWriter)
        {
            _retailTicketServiceClient = retailTicketServiceClient;
            _httpStatusCodeToErrorOptionsMapping = httpStatusCodeToErrorOptionsMapping;
            _wizardSettings = wizardSettings;
            _logoutService = logoutService;
            _submissionStatusFileService = submissionStatusFileService;
            _iDateTime = iDateTime;
            _monitoringDataWriter = monitoringDataWriter;
        }

        /// <summary>
        /// uploadAttachmentInfo goes to Transfer and is also handed back in an error result;
        /// CreateAndUploadAttachments reuses such a cached value unless it is an
        /// UploadAttachmentInfoError.
        /// </summary>
        public async Task<TransferResult> TransferResult(
            ITicketData ticket,
            ComponentToCategoryRelation selectedComponent,
            UploadAttachmentInfo uploadAttachmentInfo,
            PredictedFieldContentOrFallback predictionsOrFallback)
        {
            try
            {
                var rtsId = await _retailTicketServiceClient.Transfer(
                    ticket,
                    selectedComponent.Component.NeedsVehicleData,
                    uploadAttachmentInfo,
                    predictionsOrFallback);

                // Status file creation is optional and runs only after the ticket was accepted,
                // because it needs the id that Transfer returned.
                if (_wizardSettings.CreateStatusFileWithXsfId)
                {
                    Logger.Trace($"Creating status file.");

                    // This inner catch takes every exception, so a failing xsf id query or a
                    // failing file write is only logged and the transfer still ends as a success.
                    try
                    {
                        var xsfIdModel = await _retailTicketServiceClient.QueryXsfId(rtsId);

                        // FIN, VIN and Diogenes name are null-propagated, so a ticket without
                        // vehicle data can still produce a status file.
                        var submissionStatusFile = new SubmissionStatusFile(
                            rtsId,
                            xsfIdModel.XsfId,
                            uploadAttachmentInfo.SupportPackageFileNames,
                            ticket.VehicleData?.Fin,
                            ticket.VehicleData?.Vin,
                            ticket.VehicleData?.EcuDiogenesName,
                            _iDateTime.UtcNow.DateTimeInstance);

                        await _submissionStatusFileService.CreateStatusFile(submissionStatusFile);
                    }
                    catch (Exception ex)
                    {
                        Logger.Error($"Error while creating status file.", ex);
                    }
                }


                // Success is announced only after the optional status file step, whether or not
                // that step failed.
                Messenger.Default.Send(TransferPageSpinnerUpdateMessage.SubmissionSuccess);
                _monitoringDataWriter.Write(new MonitoringData(MonitoringTriggerAction.TicketCreated));
                return Navigation.NavigationPageViewModels.Transfer.TransferResult.FromSuccess(rtsId.RTSId);
            }
            catch (TicketRequestFailedException ex)
            {
                Logger.Error("Could not sent ticket to RTS.", ex);

                // A 403 means access was denied, so the session is ended first; the error result
                // is still built and returned afterwards.
                if (ex.ErrorCode == 403) // Access denied
                {
                    await _logoutService.Logout();
                }

                // The options are looked up with the raw code, so a 0 or an unlisted code is
                // passed to the mapping as well.
                var errorTransferOptions = _httpStatusCodeToErrorOptionsMapping.SubmissionErrors(ex.ErrorCode);
                // Code 0 gets the timeout message, and 401 and 403 share one message. For example,
                // 502 is not listed and yields the unknown-error text, a new line and 'ErrorCode:
                // 502.'.
                var errorMessage = ex.ErrorCode switch
                {
                    0 => Resources.TransferTicketTimoutErrorMessage,
                    400 => Resources.TransferTicketBadRequestErrorMessage,
                    401 => Resources.TransferTicketUnauthorizedForbiddenErrorMessage,
                    403 => Resources.TransferTicketUnauthorizedForbiddenErrorMessage,
                    404 => Resources.TransferTicketNotFoundErrorMessage,
                    500 => Resources.TransferTicketInternalServerErrorMessage,
                    _ => Resources.TransferTicketUnknownErrorMessage + $"{Environment.NewLine}ErrorCode: {ex.ErrorCode}.",
                };

                // The error description receives the code as 'http <code>', for example 'http
                // 404', together with the response content.
                return Navigation.NavigationPageViewModels.Transfer.TransferResult.FromError(errorMessage, errorTransferOptions, uploadAttachmentInfo, new TransferTicketErrorDescription($"http {ex.ErrorCode}", ex.ErrorContent));
            }
            catch (TokenRefreshException ex)
            {
                // A failed token refresh is handled as if the server had answered 401, but without
                // logging or logout, and the exception itself is passed into the error
                // description.
                var errorTransferOptions = _httpStatusCodeToErrorOptionsMapping.SubmissionErrors(401);
                return Navigation.NavigationPageViewModels.Transfer.TransferResult.FromError(Resources.TransferTicketUnauthorizedForbiddenErrorMessage, errorTransferOptions, uploadAttachmentInfo, new TransferTicketErrorDescription(ex));
            }
        }
    }
}
