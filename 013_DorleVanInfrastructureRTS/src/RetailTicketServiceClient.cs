/*
 * Sends tickets to the retail ticket service and polls it for the backend id a ticket receives
 * later. Each call gets a fresh authenticated request from the OpenID Connect service and resolves
 * the proxy for the configured base URL. It then builds a new API client through a factory, so a
 * token refresh takes effect on the next attempt. Transfer retries once after refreshing tokens
 * when the service answers 401 or 403. QueryXsfId polls until a backend id appears or the overall
 * time runs out. CanTransferAttachments is a pre-check on support package files before they are
 * attached.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Common.Logging;
using OpenIdConnect.Enums;
using OpenIdConnect.Exceptions;
using OpenIdConnect.Interfaces;
using DorleVan.Application.Authentication.Interfaces;
using DorleVan.Application.Common.Exceptions;
using DorleVan.Application.DiagnosisDeviceInformation.Interfaces;
using DorleVan.Application.RTS.Attachments;
using DorleVan.Application.RTS.Interfaces;
using DorleVan.Domain.Contexts.Prediction;
using DorleVan.Domain.Contexts.Submission;
using DorleVan.Domain.Contexts.TicketData;
using DorleVan.Infrastructure.RTS.Core.Api;
using DorleVan.Infrastructure.RTS.DataTransferObjects.Ticket;
using DorleVan.Infrastructure.WebserviceBase;
using Polly;
using SupportPackagesShared.DataTypes;
using SupportToolSystemWrapper.Interfaces;

namespace DorleVan.Infrastructure.RTS
{
    public class RetailTicketServiceClient : IRetailTicketServiceClient
    {
        private static readonly ILog Logger = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        private readonly IBodyDtoCreator _bodyDtoCreator;
        private readonly IFileInfoFactory _fileInfoFactory;
        private readonly INetworkInformationService _networkInformationService;
        private readonly IOpenIdConnectService _openIdConnectService;
        /// <summary>
        /// QueryXsfId reads both values as seconds: one is the pause between polls and the other is
        /// the overall time limit.
        /// </summary>
        private readonly RtsConfigurationSettings _rtsConfigurationSettings;
        private readonly IRetailTicketServiceClientSettings _settings;
        private readonly ITicketCreationApiFactory _ticketCreationApiFactory;
        private readonly ITicketRetrievalApiFactory _ticketRetrievalApiFactory;

        public RetailTicketServiceClient(IOpenIdConnectServiceFactory openIdConnectServiceFactory,
            INetworkInformationService networkInformationService,
            IRetailTicketServiceClientSettings settings,
            IFileInfoFactory fileInfoFactory,
            ITicketCreationApiFactory ticketCreationApiFactory,
            ITicketRetrievalApiFactory ticketRetrievalApiFactory,
            RtsConfigurationSettings rtsConfigurationSettings,
            IBodyDtoCreator bodyDtoCreator)
        {
            // Only the OpenID Connect factory is checked here. A null Instance fails construction
            // with ArgumentException, while the other dependencies are stored without checks.
            _openIdConnectService = openIdConnectServiceFactory.Instance ?? throw new ArgumentException("Instance property of IOpenIdConnectServiceFactory is null. The factory must be initialized by the application.");
            _networkInformationService = networkInformationService;
            _settings = settings;
            _fileInfoFactory = fileInfoFactory;
            _ticketCreationApiFactory = ticketCreationApiFactory;
            _ticketRetrievalApiFactory = ticketRetrievalApiFactory;
            _rtsConfigurationSettings = rtsConfigurationSettings;
            _bodyDtoCreator = bodyDtoCreator;
        }

        /// <summary>
        /// Checks the count first, so a list over the limit never touches the file system. It then
        /// checks each file's size and stops at the first file that is too large. An empty list
        /// passes. Example: with MaxAllowedAttachments 5, six files return false at once, while
        /// five files each exactly at MaxAllowedAttachmentSize return true.
        /// </summary>
        public bool CanTransferAttachments(List<SupportPackageFile> supportPackageFiles)
        {
            if (supportPackageFiles.Count > _settings.MaxAllowedAttachments)
            {
                Logger.Info($"The maximum number of allowed attachments ({_settings.MaxAllowedAttachments}) is exceeded. Theses support packages should not be transferred via RTS!");
                return false;
            }

            foreach (var supportPackageFile in supportPackageFiles)
            {
                if (!IsBelowMaximumFileSizeForAttachment(supportPackageFile))
                {
                    Logger.Info($"At least one support package file is bigger than the maximum allowed size ({_settings.MaxAllowedAttachmentSize})! These files should not be transferred via RTS!");
                    return false;
                }
            }

            return true;
        }

        public async Task<XsfQueryResult> QueryXsfId(RtsSubmitId rtsSubmitId)
        {
            try
            {
                // The source cancels itself after OverallTimeForXsfIdRetrieval seconds. The same
                // token bounds both the retry loop and the delay task.
                var cancellationTokenSource = new CancellationTokenSource(TimeSpan.FromSeconds(_rtsConfigurationSettings.OverallTimeForXsfIdRetrieval));

                cancellationTokenSource.Token.ThrowIfCancellationRequested();

                // Retries only on the NoXsfId result, not on exceptions, and waits
                // DelayTimeForXsfIdRetrievalBetweenRetries seconds between attempts. Example: with
                // a 5 s delay and a 60 s overall time, at most about twelve waits fit before the
                // token stops the loop.
                var retryForeverPolicy = Policy
                    .HandleResult<XsfQueryResult>(xsf => xsf == XsfQueryResult.NoXsfId)
                    .WaitAndRetryForeverAsync(retryAttempt =>
                        TimeSpan.FromSeconds(_rtsConfigurationSettings.DelayTimeForXsfIdRetrievalBetweenRetries));

                var xsfQueryResultTask = retryForeverPolicy.ExecuteAsync((async ctoken =>
                {
                    var basePath = _settings.BaseUrl;

                    // Obtained inside the loop, so each poll uses the current token.
                    var request = await _openIdConnectService.GetAuthenticatedRestRequest();
                    var ticketRetrievalApi = _ticketRetrievalApiFactory.Create(request, basePath, _networkInformationService.GetWebProxy(basePath));
                    var ticketDto = await ticketRetrievalApi.GetTicketAsync(rtsSubmitId.RTSId);

                    // A missing ticket, missing ticket data or an empty backend id all count as
                    // not yet assigned, which makes the policy poll again.
                    if (ticketDto?.TicketdataDto == null || string.IsNullOrEmpty(ticketDto.TicketdataDto.BackendId))
                    {
                        return XsfQueryResult.NoXsfId;
                    }

                    return ticketDto.TicketdataDto.BackendId != null ? new XsfQueryResult(new XsfId(ticketDto.TicketdataDto.BackendId)) : XsfQueryResult.NoXsfId;
                }), cancellationTokenSource.Token);

                // This competing task yields NoXsfId once the overall time has passed, so the wait
                // ends even if polling has not.
                var delayTask = Task.Run(async () =>
                {
                    await Task.Delay(TimeSpan.FromSeconds(_rtsConfigurationSettings.OverallTimeForXsfIdRetrieval), cancellationTokenSource.Token);
                    return XsfQueryResult.NoXsfId;

                }, cancellationTokenSource.Token);

                var task = await Task.WhenAny(delayTask, xsfQueryResultTask);

                // Only a query task that finished normally supplies the result. If the delay wins,
                // or the query task was cancelled or faulted, the answer is NoXsfId and nothing is
                // rethrown here.
                var retrievedXsfResult = task == xsfQueryResultTask && xsfQueryResultTask.Status == TaskStatus.RanToCompletion
                    ? xsfQueryResultTask.Result : XsfQueryResult.NoXsfId;

                // Stops whichever task is still running, so polling does not continue after the
                // method returns.
                cancellationTokenSource.Cancel();

                Logger.Trace($"Retrieved XSF-ID for rts ticket {rtsSubmitId.RTSId}. XSF-ID is {retrievedXsfResult.XsfId?.Id}");
                return retrievedXsfResult;
            }
            catch (ApiException e)
            {
                // A 404 gets its own log message. Every caught failure ends in NoXsfId rather than
                // an exception.
                if (e.ErrorCode == 404)
                {
                    Logger.Error($"XSF ticket id not retrieved because of timeout.", e);
                }
                else
                {
                    Logger.Error("Error while retrieving xsf ticket id.", e);
                }

                return XsfQueryResult.NoXsfId;
            }
            catch (NetworkInformationServiceException e)
            {
                Logger.Error("Could not get BasePath for request.", e);
                return XsfQueryResult.NoXsfId;
            }
            catch (Exception e)
            {
                Logger.Error("Error while retrieving xsf ticket id.", e);
                return XsfQueryResult.NoXsfId;
            }
        }

        /// <summary>
        /// Posts the ticket and returns the id the service assigns. Unlike QueryXsfId, it rethrows
        /// failures, so callers must handle exceptions.
        /// </summary>
        public async Task<RtsSubmitId> Transfer(ITicketData ticket, bool componentNeedsVehicleData, UploadAttachmentInfo uploadAttachmentInfo, PredictedFieldContentOrFallback predictedFieldContentOrFallback)
        {
            try
            {
                var httpRetryCodes = new List<int> { 401, 403 };

                // Allows at most one retry, and only for TicketRequestFailedException with code
                // 401 or 403. Tokens are refreshed before that retry. If the refresh fails,
                // TokenRefreshException leaves ExecuteAsync and no second post is made. Example: a
                // 403 followed by a successful refresh posts once more, and a second 403 then
                // propagates.
                var httpRetryPolicy = Policy
                    .Handle<TicketRequestFailedException>(httpResultException => httpRetryCodes.Contains(httpResultException.ErrorCode))
                    .RetryAsync(1, async (result, retryCount, context) =>
                    { 
                        var openIdTokenState = await _openIdConnectService.RefreshTokens();

                        if (openIdTokenState != RefreshTokenResult.Success)
                        {
                            throw new TokenRefreshException(openIdTokenState);
                        } 
                    });

                var response = await httpRetryPolicy.ExecuteAsync(async () =>
                {
                    var basePath = _settings.BaseUrl;

                    // Requested inside the retried delegate so the second attempt carries the
                    // refreshed token. The body is also rebuilt on each attempt.
                    var request = await _openIdConnectService.GetAuthenticatedRestRequest();
                    var ticketCreationApi = _ticketCreationApiFactory.Create(request, basePath, _networkInformationService.GetWebProxy(basePath));

                    var bodyDto = await _bodyDtoCreator.CreateBodyDto(ticket, componentNeedsVehicleData, uploadAttachmentInfo, predictedFieldContentOrFallback); 

                    try
                    {
                        return await ticketCreationApi.CreateTicketAsync(bodyDto);
                    }
                    catch (ApiException apiException)
                    {
                        Logger.Error($"Could not post new ticket!", apiException);

                        dynamic dynamicDictDataObject = apiException.ErrorContent; 
                        // Wrapping the ApiException exposes its error code to the retry filter and
                        // keeps the error content for callers.
                        throw new TicketRequestFailedException(apiException.ErrorCode, apiException.Message, dynamicDictDataObject);
                    }
                });

                return new RtsSubmitId(response.Id);
            }
            catch (TicketRequestFailedException)
            {
                // These two are rethrown without further logging. TicketRequestFailedException is
                // already logged where it is created.
                throw;
            }
            catch (TicketDataInsufficientException)
            {
                throw;
            }
            catch (Exception e)
            {
                // Every other exception, including TokenRefreshException, is logged here and
                // rethrown unchanged.
                Logger.Error("Exception occurred while creating ticket post request with authentication!", e);
                throw;
            }
        }

        /// <summary>
        /// Compares the length of the file at the package path against the configured limit.
        /// </summary>
        private bool IsBelowMaximumFileSizeForAttachment(SupportPackageFile supportPackageFile)
        {
            var fileInfo = _fileInfoFactory.Create(supportPackageFile.Path);
            return fileInfo.Length <= _settings.MaxAllowedAttachmentSize;
        }
    }
}
