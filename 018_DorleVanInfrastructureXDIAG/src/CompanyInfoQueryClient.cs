/*
 * Fetches company information for the configured base URL over HTTP and turns the XML reply into a
 * CompanyInfoDto. GetData sends an authenticated GET with hardware ID and application ID headers
 * through a Polly policy. On a 401 reply, that policy refreshes the OpenID Connect tokens once and
 * repeats the request. The final response is read and logged, AssertStatusCodeOk rejects anything
 * but 200, and DeserializeXml then maps the body onto the <result> root. The OpenID Connect
 * service is taken from the factory once at construction and shared by every call.
 */
using System;
using System.Net;
using System.Net.Http;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using DorleVan.Application.Authentication.Interfaces;
using DorleVan.Application.Common.Exceptions;
using DorleVan.Application.DiagnosisDeviceInformation.Interfaces;
using DorleVan.Application.XDIAG.Queries;
using DorleVan.CrossCutting;
using DorleVan.Infrastructure.XDIAG.DataTransferObjects;
using OpenIdConnect.Enums;
using OpenIdConnect.Exceptions;
using OpenIdConnect.Interfaces;
using Polly;
using SupportToolSystemWrapper.Interfaces;

namespace DorleVan.Infrastructure.XDIAG
{
  /// <summary>
  /// Queries XDIAG's service <c>DetailService.queryCompanyInfo</c>
  /// </summary>
  public class CompanyInfoQueryClient : ICompanyInfoQueryClient
  {
    /// <summary>
    /// Relative path to BIF.
    /// </summary>
    private const string BifAddress = "xdiag/uis/queryCompanyInfo";

    private const string BifHeaderNameForAppId = "DaiApplicationID";
    private const string BifHeaderNameForHardwareId = "DaiHardwareID";

    /// <summary>
    /// Runs in the static initializer, so the current method is the type's static constructor and
    /// the logger is categorized by this class.
    /// </summary>
    private static readonly ILogger Logger = LoggerProvider.GetLogger(MethodBase.GetCurrentMethod()?.DeclaringType);
    private readonly IEnvironment _environmentInstance;
    private readonly INetworkInformationService _networkInformationService;
    private readonly IOpenIdConnectService _openIdConnectService;

    public CompanyInfoQueryClient(
        IOpenIdConnectServiceFactory openIdConnectServiceFactory,
        INetworkInformationService networkInformationService,
        IEnvironment environmentInstance)
    {
      // Construction fails when the factory has no Instance, so the factory must be initialized
      // before the container resolves this client.
      _openIdConnectService = openIdConnectServiceFactory.Instance ?? throw new ArgumentException(
                                  $"Instance property of {nameof(IOpenIdConnectServiceFactory)} is null. The factory must be initialized by the application.");

      _networkInformationService = networkInformationService;
      _environmentInstance = environmentInstance;
    }

    public async Task<CompanyInfoDto> GetData(XdiagQuerySettings xdiagQuerySettings, CancellationToken cancellationToken)
    {
      // Only a 401 starts the retry; any other status goes straight on to the status check. After
      // its single retry the policy returns whatever the second attempt produced, so a second 401
      // ends as a CompanyInfoServiceException.
      HttpResponseMessage result = await Policy
          .HandleResult<HttpResponseMessage>(response => response.StatusCode == HttpStatusCode.Unauthorized)
          .RetryAsync(1, async (resultToHandle, retryCount, context) =>
          {
            // If the refresh does not succeed, the TokenRefreshException propagates out of
            // ExecuteAsync and the request is not repeated.
            RefreshTokenResult refreshResult = await _openIdConnectService.RefreshTokens();
            if (refreshResult != RefreshTokenResult.Success)
            {
              throw new TokenRefreshException(refreshResult);
            }
          })
          .ExecuteAsync(async () =>
          {
            string basePath = xdiagQuerySettings.BaseUrl;
            // A new handler and client are built on every attempt. The retry therefore asks the
            // OpenID Connect service for a client again after the token refresh, and the headers
            // below go into a fresh header set each time.
            var handler = new HttpClientHandler { Proxy = _networkInformationService.GetWebProxy(basePath) };
            HttpClient client = await _openIdConnectService.GetAuthenticatedHttpClient(handler);
            // This is plain concatenation, so BaseUrl must end with a slash: a base ending in
            // 'api/' gives 'api/xdiag/uis/queryCompanyInfo', while 'api' would give
            // 'apixdiag/uis/queryCompanyInfo'.
            var uri = basePath + BifAddress;
            client.DefaultRequestHeaders.Add(BifHeaderNameForHardwareId, xdiagQuerySettings.GardezoHardwareId);
            client.DefaultRequestHeaders.Add(BifHeaderNameForAppId, xdiagQuerySettings.GardezoApplicationId);

            Logger.LogInformation($"Request Uri: '{uri}'");
            var response = await client.GetAsync(uri, cancellationToken);
            Logger.LogInformation($"Response: '{response}'");
            return response;
          });

      // The body is read and logged before the status check, so error replies are logged too.
      string xmlAsString = await result.Content.ReadAsStringAsync(cancellationToken);
      Logger.LogInformation($"Response Content: '{xmlAsString}'");

      AssertStatusCodeOk(result);

      // A malformed body surfaces as the serializer's InvalidOperationException; it is not turned
      // into a CompanyInfoServiceException here.
      return DeserializeXml<CompanyInfoDto>(xmlAsString);
    }

    private static void AssertStatusCodeOk(HttpResponseMessage result)
    {
      if (result.StatusCode != HttpStatusCode.OK)
      {
        var errorMessage = $"Request unsuccessful: Got http status {result.StatusCode}. Content: {result.Content}.";
        Logger.LogInformation(errorMessage);
        throw new CompanyInfoServiceException(errorMessage);
      }
    }

    /// <summary>
    /// Creates a new XmlSerializer for T on each call; T's XmlRoot must match the body's root
    /// element, which is &lt;result&gt; for CompanyInfoDto.
    /// </summary>
    private static T DeserializeXml<T>(string xml)
    {
      using var reader = new System.IO.StringReader(xml);
      var serializer = new System.Xml.Serialization.XmlSerializer(typeof(T));
      return (T)serializer.Deserialize(reader);
    }
  }
}
