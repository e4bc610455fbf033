/*
 * Fetches the current user's details and turns the reply into a UserInformationDto. GetData sends
 * an authenticated GET with Accept, hardware ID and application ID headers through a Polly policy.
 * After a 401 reply, that policy refreshes the OpenID Connect tokens once and repeats the request.
 * The reply body is an XML fragment with no root, so after the 200 check it is wrapped in a
 * declaration and a <result> root before Deserialize maps it. Both a bad status and a failed
 * deserialization surface as UserInfoServiceException.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Serialization;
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

namespace DorleVan.Infrastructure.XDIAG
{
  public class UserInformationQueryClient : IUserInformationQueryClient
  {
    /// <summary>
    /// Relative path to BIF.
    /// </summary>
    private const string BifAddress = "xdiag/uis/UserInformation";

    /// <summary>
    /// Together with the two root tags, this wraps the raw reply: a body
    /// '&lt;userID&gt;a&lt;/userID&gt;&lt;userName&gt;b&lt;/userName&gt;' becomes '&lt;?xml
    /// version='1.0'
    /// encoding='UTF-8'?&gt;&lt;result&gt;&lt;userID&gt;a&lt;/userID&gt;&lt;userName&gt;b&lt;/userName&gt;&lt;/result&gt;',
    /// whose root matches UserInformationDto's XmlRoot.
    /// </summary>
    private const string BifFakeXmlHeader = "<?xml version='1.0' encoding='UTF-8'?>";
    private const string BifFakeXmlRootEndTag = "</result>";
    private const string BifFakeXmlRootStartTag = "<result>";
    private const string BifHeaderNameForAppId = "DaiApplicationID";
    private const string BifHeaderNameForHardwareId = "DaiHardwareID";

    private static readonly ILogger Logger = LoggerProvider.GetLogger(MethodBase.GetCurrentMethod()?.DeclaringType);
    private readonly INetworkInformationService _networkInformationService;
    private readonly IOpenIdConnectService _openIdConnectService;

    public UserInformationQueryClient(
        IOpenIdConnectServiceFactory openIdConnectServiceFactory,
        INetworkInformationService networkInformationService)
    {
      // Construction fails when the factory has no Instance, so the factory must be initialized
      // before the container resolves this client.
      _openIdConnectService = openIdConnectServiceFactory.Instance ?? throw new ArgumentException(
                                  $"Instance property of {nameof(IOpenIdConnectServiceFactory)} is null. The factory must be initialized by the application.");

      _networkInformationService = networkInformationService;
    }

    public async Task<UserInformationDto> GetData(XdiagQuerySettings xdiagQuerySettings, CancellationToken cancellationToken)
    {
      // Only a 401 is retried, and only once, after a token refresh. A failed refresh throws
      // TokenRefreshException out of the policy, and a second 401 is returned and then rejected by
      // AssertStatusCodeOk.
      HttpResponseMessage result = await Policy
          .HandleResult<HttpResponseMessage>(response => response.StatusCode == HttpStatusCode.Unauthorized)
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
            string basePath = xdiagQuerySettings.BaseUrl;
            var handler = new HttpClientHandler { Proxy = _networkInformationService.GetWebProxy(basePath) };
            // The handler and client are built per attempt, so the retry gets a client from the
            // OpenID Connect service again after the refresh, and the headers below go into a
            // fresh header set.
            HttpClient client = await _openIdConnectService.GetAuthenticatedHttpClient(handler);
            // BaseUrl needs a trailing slash, since the relative path is appended to it unchanged.
            var uri = basePath + BifAddress;
            client.DefaultRequestHeaders.Add("Accept", "text/plain;charset=UTF-8");
            client.DefaultRequestHeaders.Add(BifHeaderNameForHardwareId, xdiagQuerySettings.GardezoHardwareId);
            client.DefaultRequestHeaders.Add(BifHeaderNameForAppId, xdiagQuerySettings.GardezoApplicationId);

            Logger.LogInformation($"Request Uri: '{uri}'");
            var response = await client.GetAsync(uri, cancellationToken);
            Logger.LogInformation($"Response: '{response}'");

            // Logs the body of every attempt, including a 401 that is then retried. GetAsync
            // buffers the whole body by default, so the content can be read again once the policy
            // returns.
            var xmlAsString = await response.Content.ReadAsStringAsync(cancellationToken);
            Logger.LogInformation($"Response Content: '{xmlAsString}'");
            return response;
          });

      AssertStatusCodeOk(result);

      string content = await result.Content.ReadAsStringAsync(cancellationToken);

      try
      {
        // Any failure while deserializing, such as malformed XML, is rethrown as
        // UserInfoServiceException with the original exception as inner exception; the status
        // check above stays outside this try.
        UserInformationDto dto = Deserialize($"{BifFakeXmlHeader}{BifFakeXmlRootStartTag}{content}{BifFakeXmlRootEndTag}");
        Logger.LogInformation($"Response:{Environment.NewLine}{dto}");
        return dto;
      }
      catch (Exception ex)
      {
        throw new UserInfoServiceException("Could not deserialize response.", ex);
      }
    }

    private static void AssertStatusCodeOk(HttpResponseMessage result)
    {
      if (result.StatusCode != HttpStatusCode.OK)
      {
        string errorMessage = $"Request unsuccessful: Got http status {result.StatusCode}. Content: {result.Content}.";
        Logger.LogInformation(errorMessage);
        throw new UserInfoServiceException(errorMessage);
      }
    }

    /// <summary>
    /// The serializer skips elements and attributes the DTO does not map, and the two handlers only
    /// log them, so extra fields in the reply do not fail the call.
    /// </summary>
    private UserInformationDto Deserialize(string content)
    {
      var serializer = new XmlSerializer(typeof(UserInformationDto));
      serializer.UnknownNode += Serializer_UnknownNode;
      serializer.UnknownAttribute += Serializer_UnknownAttribute;
      using TextReader reader = new StringReader(content);
      return (UserInformationDto)serializer.Deserialize(reader);
    }

    private void Serializer_UnknownAttribute(object? sender, XmlAttributeEventArgs e)
    {
      XmlAttribute unknownAttribute = e.Attr;
      Logger.LogWarning($"Unknown Attribute {unknownAttribute.Name} = '{unknownAttribute.Value}'");
    }

    private void Serializer_UnknownNode(object? sender, XmlNodeEventArgs e)
    {
      Logger.LogWarning($"Unknown Node: {e.Name} = '{e.Text}'");
    }
  }
}
