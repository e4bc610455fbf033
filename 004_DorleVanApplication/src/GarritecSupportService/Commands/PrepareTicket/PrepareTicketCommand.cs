/*
 * Prepares a support ticket for submission and turns every outcome into a TransferResult. The
 * MediatR handler loads the stored ticket and delegates to PrepareTicketService. That service asks
 * the support service client to prepare the ticket, opens the returned URL in the browser, and
 * uploads attachments if there is any attachment data. Throughout, it sends spinner messages
 * through WeakReferenceMessenger.Default so the transfer page can follow each stage. Request
 * failures and token refresh failures are mapped to a localized message, a set of follow-up
 * options and an error description. Any other exception reaches the handler's catch-all.
 */
using System;
using System.Net;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.Messaging;
using MediatR;
using Microsoft.Extensions.Logging;
using DorleVan.Application.Authentication.Commands.Logout;
using DorleVan.Application.Common.Exceptions;
using DorleVan.Application.Common.Interfaces;
using DorleVan.Application.Navigation.NavigationPageViewModels.Transfer;
using DorleVan.Application.Properties;
using DorleVan.Application.GarritecSupportService.Attachments;
using DorleVan.Application.GarritecSupportService.Interfaces;
using DorleVan.Application.GarritecSupportService.Submission;
using DorleVan.CrossCutting;
using DorleVan.Domain.Contexts.Submission;
using DorleVan.Domain.Contexts.TicketData;
using OpenIdConnect.Enums;
using OpenIdConnect.Exceptions;

namespace DorleVan.Application.GarritecSupportService.Commands.PrepareTicket;

/// <summary>
/// Carries no data; the handler reads the ticket from persistence instead.
/// </summary>
public class PrepareTicketCommand : IRequest<TransferResult>;

public class PrepareTicketCommandHandler : IRequestHandler<PrepareTicketCommand, TransferResult>
{
    private static readonly ILogger Logger = LoggerProvider.GetLogger(MethodBase.GetCurrentMethod()?.DeclaringType);
    private readonly IPersistenceService _persistenceService;
    private readonly IPrepareTicketService _prepareTicketService;

    public PrepareTicketCommandHandler(IPersistenceService persistenceService,
                                       IPrepareTicketService prepareTicketService)
    {
        _persistenceService = persistenceService;
        _prepareTicketService = prepareTicketService;
    }

    /// <summary>
    /// Failures from loading the ticket, and any exception PrepareTicketService does not catch
    /// itself, are returned as an error result offering only ViaWebsite rather than thrown to the
    /// sender.
    /// </summary>
    public async Task<TransferResult> Handle(PrepareTicketCommand request,
                                             CancellationToken cancellationToken)
    {
        try
        {
            var ticket = await _persistenceService.Get();
            return await _prepareTicketService.PrepareTicket(ticket, cancellationToken);
        }
        catch (Exception exception)
        {
            Logger.LogError(exception, "Could not handle PrepareTicketCommand!");
            return TransferResult.FromError(exception.Message,
                                            [SubmissionResultOption.ViaWebsite],
                                            new PrepareTicketErrorDescription(exception));
        }
    }
}

/// <summary>
/// Drives the prepare, open and upload sequence. It catches only TicketRequestFailedException and
/// TokenRefreshException; anything else propagates to the caller.
/// </summary>
public class PrepareTicketService : IPrepareTicketService
{
    private static readonly ILogger Logger = LoggerProvider.GetLogger(MethodBase.GetCurrentMethod()?.DeclaringType);
    private readonly IAttachmentContentFactory _attachmentContentFactory;
    private readonly IHttpStatusCodeToErrorOptionsMapping _httpStatusCodeToErrorOptionsMapping;
    private readonly ILogoutService _logoutService;
    private readonly ISubmitPreparedTicket _submitPreparedTicket;
    private readonly IUploadAttachmentService _uploadAttachmentService;
    private readonly IGarritecSupportServiceClient _garritecSupportServiceClient;

    public PrepareTicketService(IGarritecSupportServiceClient garritecSupportServiceClient,
                                IHttpStatusCodeToErrorOptionsMapping httpStatusCodeToErrorOptionsMapping,
                                ISubmitPreparedTicket submitPreparedTicket,
                                IUploadAttachmentService uploadAttachmentService,
                                IAttachmentContentFactory attachmentContentFactory,
                                ILogoutService logoutService)
    {
        _garritecSupportServiceClient = garritecSupportServiceClient;
        _httpStatusCodeToErrorOptionsMapping = httpStatusCodeToErrorOptionsMapping;
        _uploadAttachmentService = uploadAttachmentService;
        _submitPreparedTicket = submitPreparedTicket;
        _logoutService = logoutService;
        _attachmentContentFactory = attachmentContentFactory;
    }

    public async Task<TransferResult> PrepareTicket(ITicketData ticket,
                                                    CancellationToken cancellationToken)
    {
        try
        {
            // SubmissionStarted goes out before the remote call, and SubmissionSuccess only after
            // PrepareTicketAsync returns, so a thrown failure leaves the spinner at the started
            // stage.
            WeakReferenceMessenger.Default.Send(TransferPageSpinnerUpdateMessage.SubmissionStarted);
            var result = await _garritecSupportServiceClient.PrepareTicketAsync(ticket);
            WeakReferenceMessenger.Default.Send(TransferPageSpinnerUpdateMessage.SubmissionSuccess);
            // The prepared ticket page opens before attachments are built or uploaded.
            // OpenUrlInDefaultBrowser logs and swallows its own errors, so a failed browser launch
            // does not stop the upload.
            _submitPreparedTicket.OpenUrlInDefaultBrowser(result.Url);
            var attachmentContent = _attachmentContentFactory.Create(ticket);

            // With no attachment data, nothing is uploaded and the page is told the support
            // package is not needed.
            if (attachmentContent.ContainsAnyData())
            {
                WeakReferenceMessenger.Default.Send(TransferPageSpinnerUpdateMessage.SupportPackageCreationStarted);
                var uploadAttachmentInfo = await _uploadAttachmentService.CreateAndUploadAttachments(attachmentContent,
                    ticket, cancellationToken);

                // Only a value of true reports success; any other value reports
                // SupportPackageCreationFailed.
                WeakReferenceMessenger.Default.Send(uploadAttachmentInfo.UploadedSuccessful == true
                                                        ? TransferPageSpinnerUpdateMessage.SupportPackageCreationSuccess
                                                        : TransferPageSpinnerUpdateMessage.SupportPackageCreationFailed);
            }
            else
            {
                WeakReferenceMessenger.Default.Send(TransferPageSpinnerUpdateMessage.SupportPackageCreationNotNeeded);
            }

            // The result is a success carrying the ticket URL even when the attachment upload
            // failed.
            return TransferResult.FromSuccess(result.Url);
        }
        catch (TicketRequestFailedException ex)
        {
            Logger.LogError(ex, "Could not sent ticket to XSS.");

            // Only 403 forces a logout before the result is built; 401 leaves the session in place
            // and relies on the RetryAfterLogin option.
            if (ex.ErrorCode == (int)HttpStatusCode.Forbidden)
            {
                Logger.LogError(ex, $"Reason: HTTP status code: {HttpStatusCode.Forbidden} Forbidden.");
                await _logoutService.Logout();
            }

            var mapping = _httpStatusCodeToErrorOptionsMapping.SubmissionErrors(ex.ErrorCode);

            // The message and the options come from separate mappings. For example, 404 gets the
            // bad-request text but Retry and ViaWebsite options, while 418 gets the unknown-error
            // text with "ErrorCode: 418." appended. Code 0 gets the timeout text.
            var message = ex.ErrorCode switch
            {
                0 => Resources.TransferTicketTimoutErrorMessage,
                400 => Resources.TransferTicketBadRequestErrorMessage,
                401 => Resources.TransferTicketUnauthorizedForbiddenErrorMessage,
                403 => Resources.TransferTicketUnauthorizedForbiddenErrorMessage,
                404 => Resources.TransferTicketBadRequestErrorMessage,
                422 => Resources.TransferTicketBadRequestErrorMessage,
                500 => Resources.TransferTicketBadRequestErrorMessage,
                _ => Resources.TransferTicketUnknownErrorMessage + $"{Environment.NewLine}ErrorCode: {ex.ErrorCode}."
            };

            return TransferResult.FromError(message,
                                            mapping,
                                            new PrepareTicketErrorDescription($"http {ex.ErrorCode}", ex.ErrorContent));
        }
        catch (TokenRefreshException tokenRefreshException)
        {
            Logger.LogError(tokenRefreshException, "Reason: TokenRefreshException.");
            // A failed token refresh is treated like a 401: the options are RetryAfterLogin and
            // ViaWebsite, with no logout.
            var mapping = _httpStatusCodeToErrorOptionsMapping.SubmissionErrors((int)HttpStatusCode.Unauthorized);
            return TransferResult.FromError(Resources.TransferTicketUnauthorizedForbiddenErrorMessage,
                                            mapping,
                                            new PrepareTicketErrorDescription(tokenRefreshException));
        }
    }
}

/// <summary>
/// Holds a short reason and a longer description of why ticket preparation failed, built either
/// from explicit strings or from the exception itself.
/// </summary>
public class PrepareTicketErrorDescription
{
    public PrepareTicketErrorDescription(string errorReason,
                                         string errorDescription)
    {
        ErrorReason = errorReason;
        ErrorDescription = errorDescription;
    }

    /// <summary>
    /// The description starts with the RefreshTokenResult name taken from the exception, followed
    /// by the exception's full text.
    /// </summary>
    public PrepareTicketErrorDescription(TokenRefreshException tokenRefreshException)
    {
        ErrorReason = "Authentication problems";
        var str = new StringBuilder();
        str.AppendLine(
            $"Refresh access token error: {Enum.GetName(typeof(RefreshTokenResult), tokenRefreshException.RefreshTokenResult)}");
        str.AppendLine($"{tokenRefreshException}");
        ErrorDescription = str.ToString();
    }

    /// <summary>
    /// Fallback for exceptions of any type; the description is the exception's full text.
    /// </summary>
    public PrepareTicketErrorDescription(Exception ex)
    {
        ErrorReason = "Unknown problem";
        var str = new StringBuilder();
        str.AppendLine($"{ex}");
        ErrorDescription = str.ToString();
    }

    public string ErrorDescription { get; }

    public string ErrorReason { get; }
}
