/*
 * Fetches the dynamic field definitions of one diagnosis topic from the retail topic service in a
 * requested language. RetrieveFieldValues chooses the language, falling back to German when none
 * is given, and then calls RetrieveFieldDetails. That method builds an authenticated
 * TopicFieldsApi for the configured base URL and proxy. Both layers log failures and swallow them,
 * so callers get an empty list instead of an exception.
 */
using Common.Logging;
using OpenIdConnect.Interfaces;
using DorleVan.Domain.Contexts.Configuration.Language;
using DorleVan.Application.Authentication.Interfaces;
using DorleVan.Application.Common.Exceptions;
using DorleVan.Application.DiagnosisDeviceInformation.Interfaces;
using DorleVan.Infrastructure.RTS.Core.Api;
using DorleVan.Infrastructure.RTS.DataTransferObjects.Topic;
using DorleVan.Infrastructure.RTS.Settings;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;

namespace DorleVan.Infrastructure.RTS
{
    public class RetailTopicServiceClient : IRetailTopicServiceClient
    {
        private static readonly ILog Logger = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        private const string BifDiagnosisTopicId = "36";                // Topic id for dynamic bif diagnosis topic fields
        private const string BifFallbackAcceptLanguage = "de";          // Some dynamic topic fields are received in german by default, even if german language is not requested explicitly - Therefore german language is configured as fallback language

        private readonly INetworkInformationService _networkInformationService;
        private readonly IOpenIdConnectService _openIdConnectService;
        private readonly IRetailTopicServiceClientSettings _settings;

        public RetailTopicServiceClient(IOpenIdConnectServiceFactory openIdConnectServiceFactory, INetworkInformationService networkInformationService, IRetailTopicServiceClientSettings settings)
        {
            _openIdConnectService = openIdConnectServiceFactory.Instance ?? throw new ArgumentException("Instance property of IOpenIdConnectServiceFactory is null. The factory must be initialized by the application.");
            _networkInformationService = networkInformationService;
            _settings = settings;
        }

        /// <summary>
        /// Never throws. Failures while obtaining the authenticated request, the proxy or the
        /// response are logged and turned into an empty list.
        /// </summary>
        public async Task<IEnumerable<FrontendTopicFieldDto>> RetrieveFieldValues(TwoLetterIsoLanguageName languageName)
        {
            var fallbackResult = new List<FrontendTopicFieldDto>();
            List<FrontendTopicFieldDto> result = null; 

            try
            {
                // A null language becomes the fallback, so RetrieveFieldDetails always receives a
                // value.
                var statusListFrontendTopicFieldDto = await RetrieveFieldDetails(languageName ?? new TwoLetterIsoLanguageName(BifFallbackAcceptLanguage));

                result = statusListFrontendTopicFieldDto.ToList();
            }
            catch (NetworkInformationServiceException e)
            {
                Logger.Error("Could not get BasePath for request.", e);
            }
            catch (Exception e)
            {
                Logger.Error("Could not retrieve field value list from TopicFieldsApi! Will return empty list.", e);
            } 

            return result ?? fallbackResult;
        }

        private async Task<IEnumerable<FrontendTopicFieldDto>> RetrieveFieldDetails(TwoLetterIsoLanguageName languageName)
        {
            var basePath = _settings.BaseUrl;

            // A new client with a fresh authenticated request is built on every call. Errors here
            // are not caught locally; they reach the catch blocks in RetrieveFieldValues.
            var topicFieldsApi = new TopicFieldsApi(await _openIdConnectService.GetAuthenticatedRestRequest());
            {
                topicFieldsApi.Configuration.BasePath = basePath;
                topicFieldsApi.Configuration.Proxy = _networkInformationService.GetWebProxy(basePath);
            }

            var fallbackResult = new List<FrontendTopicFieldDto>();
            List<FrontendTopicFieldDto> result = null; 

            try
            {
                // Only this request is guarded by the local catch.
                var frontendTopicDto = await topicFieldsApi.GetDynamicTopicFieldsAsyncWithHttpInfo(BifDiagnosisTopicId, languageName.IsoName);

                result = frontendTopicDto.Data.Fields;
            }
            catch (Exception e)
            {
                Logger.Error("Could not retrieve field details from TopicFieldsApi! Will return empty list.", e);
            }

            // A null Fields list yields the empty list, and so does a null Data, because the
            // resulting exception is caught above.
            return result ?? fallbackResult;
        }
    }
}
