/*
 * Sends GET and POST requests to the prediction service's base URL using an HttpClient that the
 * OpenID Connect service authenticates. Both public methods run through ExecuteAsync, which builds
 * a fresh client for each attempt and retries once after refreshing tokens when the response is
 * 401. It then throws for any status other than 200 and logs the response body. The settings
 * supply the base URL and timeout, and the network information service supplies the proxy for that
 * URL.
 */
using System;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Reflection;
using System.Threading.Tasks;
using Common.Logging;
using OpenIdConnect.Enums;
using OpenIdConnect.Exceptions;
using OpenIdConnect.Interfaces;
using DorleVan.Application.Authentication.Interfaces;
using DorleVan.Application.Common.Exceptions;
using DorleVan.Application.DiagnosisDeviceInformation.Interfaces;
using DorleVan.Domain.Contexts.Prediction;
using SupportToolSystemWrapper.Interfaces;
using Polly;

namespace DorleVan.Infrastructure.XSFSymptomPredictionService.Api
{
    public class PredictionHttpClient : IPredictionHttpClient
    {
        private static readonly ILog Logger = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        private const string BifRequestHeaderAccept = "application/json";

        private readonly IEnvironment _environmentInstance;
        private readonly INetworkInformationService _networkInformationService;
        private readonly IOpenIdConnectService _openIdConnectService;
        private readonly IPredictionServiceSettings _predictionServiceSettings;

        public PredictionHttpClient(IPredictionServiceSettings predictionServiceSettings, 
                                                                INetworkInformationService networkInformationService,
                                                                IOpenIdConnectServiceFactory openIdConnectServiceFactory,
                                                                IEnvironment environmentInstance)
        {
            _predictionServiceSettings = predictionServiceSettings;
            _networkInformationService = networkInformationService;
            _environmentInstance = environmentInstance;
            // Fails at construction with ArgumentException when the factory's Instance has not
            // been set, so the factory must be initialized before this class is resolved.
            _openIdConnectService = openIdConnectServiceFactory.Instance ??
                throw new ArgumentException(
                    $"Instance property of {nameof(IOpenIdConnectServiceFactory)} is null. The factory must be initialized by the application.");
        }

        public async Task<HttpResponseMessage> GetAsync(string uri)
        {
            return await ExecuteAsync(async client => await client.GetAsync(uri));
        }

        public async Task<HttpResponseMessage> PostAsync(string uri, Func<HttpContent> contentCreator)
        {
            return await ExecuteAsync(async client => await client.PostAsync(uri, contentCreator.Invoke()));
        }

        /// <summary>
        /// Any status other than 200 throws after its status and body are logged, 201 and 204
        /// included; PredictionApi catches this exception and returns null.
        /// </summary>
        private static void AssertStatusCodeOk(HttpResponseMessage result)
        {
            if (result.StatusCode != HttpStatusCode.OK)
            {
                string contentResult = System.Threading.Tasks.Task.Run(async () => await result.Content.ReadAsStringAsync()).Result;
                string message = $"Request unsuccessful: Got http status {result.StatusCode}. Content: {contentResult}.";
                Logger.Info(message);
                throw new CompanyInfoServiceException(message);
            }
        }

        /// <summary>
        /// For a 401, the first attempt returns 401, the policy calls RefreshTokens, and a second
        /// attempt runs; a second 401 is not retried and then fails in AssertStatusCodeOk. A
        /// refresh result other than Success throws TokenRefreshException from the retry handler,
        /// which ends the call without a second attempt.
        /// </summary>
        private async Task<HttpResponseMessage> ExecuteAsync(Func<HttpClient, System.Threading.Tasks.Task<HttpResponseMessage>> func)
        {
            // retry logic to retry execution once in case of unauthorized response, refreshing accessToken
            HttpResponseMessage result = await Policy
                .HandleResult<HttpResponseMessage>(restResponse => restResponse.StatusCode == HttpStatusCode.Unauthorized)
                .RetryAsync(1, async (resultToHandle, retryCount, context) =>
                {
                    RefreshTokenResult refreshResult = await _openIdConnectService.RefreshTokens();
                    if (refreshResult != RefreshTokenResult.Success)
                    {
                        throw new TokenRefreshException(refreshResult);
                    }
                })
                .ExecuteAsync(async () =>
                {
                    // The client is built inside the retried delegate, so the retry uses a client
                    // obtained after the token refresh and not the one that received 401.
                    HttpClient client = await GetClient();
                    return await func(client);
                });

            AssertStatusCodeOk(result);
            
            string newLine = _environmentInstance.NewLine;
            // The default GetAsync and PostAsync buffer the response body, so reading it here for
            // logging still leaves it readable by the caller.
            string responseContent = await result.Content.ReadAsStringAsync();
            Logger.Info($"Response:{newLine}{responseContent}");

            return result;
        }

        private async Task<HttpClient> GetClient()
        {
            // A new handler is created for each call, and UseProxy is switched on only when the
            // network information service returns a proxy for the base URL.
            var httpClientHandler = new HttpClientHandler { Proxy = _networkInformationService.GetWebProxy(_predictionServiceSettings.BaseUrl) };
            httpClientHandler.UseProxy = httpClientHandler.Proxy != null;

            HttpClient client = await _openIdConnectService.GetAuthenticatedHttpClient(httpClientHandler);
            client.BaseAddress = new Uri(_predictionServiceSettings.BaseUrl);
            // The setting is in seconds: a value of 30 gives a 30-second timeout.
            client.Timeout = TimeSpan.FromSeconds(_predictionServiceSettings.HttpTimeoutInSeconds);

            client.DefaultRequestHeaders.UserAgent.TryParseAdd(".NET/4.8 DorleVan");

            var mediaTypeWithQualityHeaderValue = new MediaTypeWithQualityHeaderValue(BifRequestHeaderAccept);
            client.DefaultRequestHeaders.Accept.Add(mediaTypeWithQualityHeaderValue);

            return client;
        }
    }
}
