/*
 * Sends a ticket to the support service and turns the answer into the URL the user opens.
 * PrepareTicketAsync picks the base URL by country, posts the body through PostTicket under a
 * retry policy that refreshes the OpenID Connect token once, then polls with QueryXsfId and adds
 * the XSF id to the URL when one arrives. Every request gets a fresh authenticated HttpClient from
 * CreateClient, set up with the proxy the network service gives for that URL. Failures of the post
 * come out as exceptions, while a failed country lookup or a failed poll is logged and replaced by
 * a default.
 */
using System;
using System.Net.Http;
using System.Net.Http.Json;
using System.Reflection;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using DorleVan.Application.Authentication.Interfaces;
using DorleVan.Application.Common.Exceptions;
using DorleVan.Application.DiagnosisDeviceInformation.Interfaces;
using DorleVan.Application.GarritecSupportService.Interfaces;
using DorleVan.CrossCutting;
using DorleVan.Domain.Contexts.Submission;
using DorleVan.Domain.Contexts.TicketData;
using OpenIdConnect.Enums;
using OpenIdConnect.Exceptions;
using OpenIdConnect.Interfaces;
using Polly;

namespace DorleVan.Infrastructure.RTS.GarritecSupportService;

/// <summary>
/// Client for the support service: posts the ticket to {base}{SourceSystemPath}, then polls
/// {base}{SourceSystemPath}/{ticketId} for the XSF id and returns the ticket URL (with the XSF id
/// when it came in time).
/// </summary>
public class GarritecSupportServiceClient : IGarritecSupportServiceClient
{
    private static readonly ILogger Logger = LoggerProvider.GetLogger(MethodBase.GetCurrentMethod()?.DeclaringType);
    /// <summary>
    /// Web defaults mean camelCase names and case-insensitive reading, used both for the posted
    /// body and for every answer.
    /// </summary>
    private static readonly JsonSerializerOptions JsonOptions = new(JsonSerializerDefaults.Web);

    private readonly ICountryIsoService _countryIsoService;
    private readonly INetworkInformationService _networkInformationService;
    private readonly IOpenIdConnectService _openIdConnectService;
    private readonly IGarritecSupportServiceClientSettings _settings;

    public GarritecSupportServiceClient(IOpenIdConnectServiceFactory openIdConnectServiceFactory,
                                        INetworkInformationService networkInformationService,
                                        ICountryIsoService countryIsoService,
                                        IGarritecSupportServiceClientSettings settings)
    {
        // Fails at construction rather than on the first request, like the other service clients.
        _openIdConnectService = openIdConnectServiceFactory.Instance ?? throw new ArgumentException(
                                    $"Instance property of {nameof(IOpenIdConnectServiceFactory)} is null. The factory must be initialized by the application.");
        _networkInformationService = networkInformationService;
        _countryIsoService = countryIsoService;
        _settings = settings;
    }

    /// <summary>
    /// Throws TicketRequestFailedException for an error answer (0 when no answer came) and
    /// TokenRefreshException when the token refresh after a 401 or 403 fails.
    /// </summary>
    public async Task<XssTicketUrl> PrepareTicketAsync(ITicketData ticket)
    {
        // GetBaseUrl never throws, so an unknown country does not stop the ticket.
        var baseUrl = await GetBaseUrl();
        var ticketsUrl = Combine(baseUrl, _settings.SourceSystemPath);
        // The body is built once, so the retry posts the same content.
        var body = PrepareTicketBodyDto.FromTicket(ticket, _settings.SupportEntry);

        // 401 and 403 are taken for an expired or rejected token: one refresh, one more try.
        var prepared = await Policy
            .Handle<TicketRequestFailedException>(exception => exception.ErrorCode is 401 or 403)
            .RetryAsync(1, async (exception, retryCount) =>
            {
                // This runs between the failed first attempt and the retry; a failed refresh ends
                // the call with TokenRefreshException instead of a second request.
                var refreshResult = await _openIdConnectService.RefreshTokens();
                if (refreshResult != RefreshTokenResult.Success)
                {
                    throw new TokenRefreshException(refreshResult);
                }
            })
            .ExecuteAsync(() => PostTicket(ticketsUrl, body));

        // If the answer carries no URL, one is built from the support entry: base 'b' and entry
        // 's' give 'b/s?ticketId=' followed by the escaped id.
        var url = prepared.TicketUrl
                  ?? $"{Combine(baseUrl, _settings.SupportEntry)}?ticketId={Uri.EscapeDataString(prepared.TicketId)}";
        // Polling starts only after the post has succeeded, and it returns null rather than
        // throwing, so a slow backend still yields a usable URL.
        var xsfId = await QueryXsfId(Combine(ticketsUrl, Uri.EscapeDataString(prepared.TicketId)));
        if (xsfId != null)
        {
            // The XSF id is joined with & when the URL already holds a query and with ? otherwise,
            // so 'b/s?ticketId=7' becomes 'b/s?ticketId=7&xsfId=X'.
            url += (url.Contains('?') ? "&" : "?") + "xsfId=" + Uri.EscapeDataString(xsfId);
        }

        Logger.LogInformation($"Prepared ticket {prepared.TicketId} (XSF id {xsfId ?? "none"}): {url}");
        return new XssTicketUrl(url);
    }

    private async Task<PreparedTicketDto> PostTicket(string ticketsUrl, PrepareTicketBodyDto body)
    {
        HttpResponseMessage response;
        try
        {
            // A new client per attempt, so the retry uses the refreshed token.
            using var client = await CreateClient(ticketsUrl);
            Logger.LogInformation($"Request Uri: '{ticketsUrl}'");
            response = await client.PostAsJsonAsync(ticketsUrl, body, JsonOptions);
        }
        catch (Exception exception) when (exception is HttpRequestException or TaskCanceledException)
        {
            Logger.LogError(exception, "The support service did not answer.");
            // No answer at all is reported as status 0, which the retry policy does not handle, so
            // network errors are not retried.
            throw new TicketRequestFailedException(0, exception.Message, exception.Message);
        }

        // The using block disposes the response on every path below, including each throw.
        using (response)
        {
            var content = await response.Content.ReadAsStringAsync();
            var statusCode = (int)response.StatusCode;
            if (!response.IsSuccessStatusCode)
            {
                // An error status throws with the raw body kept; a 401 or 403 from here triggers
                // the token refresh and retry in PrepareTicketAsync.
                throw new TicketRequestFailedException(statusCode, $"The support service answered {statusCode} {response.ReasonPhrase}.", content);
            }

            PreparedTicketDto prepared = null;
            try
            {
                // Unreadable JSON is only logged; prepared stays null, and the missing-id check
                // below turns that into a failure carrying the success status code.
                prepared = JsonSerializer.Deserialize<PreparedTicketDto>(content, JsonOptions);
            }
            catch (JsonException exception)
            {
                Logger.LogError(exception, "Could not read the support service's answer.");
            }

            if (string.IsNullOrEmpty(prepared?.TicketId))
            {
                throw new TicketRequestFailedException(statusCode, "The support service's answer holds no ticket id.", content);
            }

            return prepared;
        }
    }

    /// <summary>
    /// Polls until the XSF id is given, waiting DelayTimeForXsfIdRetrievalBetweenRetries seconds
    /// between polls, for at most OverallTimeForXsfIdRetrieval seconds. Never throws; null when no
    /// id came.
    /// </summary>
    private async Task<string> QueryXsfId(string ticketUrl)
    {
        // One token bounds the whole polling, because requests, body reads and delays all observe
        // it, so the loop stops at the deadline even in the middle of a request. With an overall
        // time of 30 s, a delay of 5 s and fast answers, about six polls fit.
        using var overall = new CancellationTokenSource(TimeSpan.FromSeconds(_settings.OverallTimeForXsfIdRetrieval));
        try
        {
            while (true)
            {
                using (var client = await CreateClient(ticketUrl))
                using (var response = await client.GetAsync(ticketUrl, overall.Token))
                {
                    // A successful answer without an XSF id falls through to the delay and the
                    // loop polls again.
                    if (response.IsSuccessStatusCode)
                    {
                        var polled = await response.Content.ReadFromJsonAsync<PreparedTicketDto>(JsonOptions, overall.Token);
                        if (!string.IsNullOrEmpty(polled?.XsfId))
                        {
                            return polled.XsfId;
                        }
                    }
                    else
                    {
                        // An error status is only logged; polling goes on until the deadline.
                        Logger.LogWarning($"XSF id query answered {(int)response.StatusCode}.");
                    }
                }

                await Task.Delay(TimeSpan.FromSeconds(_settings.DelayTimeForXsfIdRetrievalBetweenRetries), overall.Token);
            }
        }
        catch (OperationCanceledException)
        {
            // TaskCanceledException derives from OperationCanceledException, so a request cut off
            // by the deadline also lands here.
            Logger.LogWarning($"No XSF id within {_settings.OverallTimeForXsfIdRetrieval} s for {ticketUrl}.");
        }
        catch (Exception exception)
        {
            // Any other error, such as an unreadable answer, also ends polling with null.
            Logger.LogError(exception, "Error while retrieving the XSF id.");
        }

        return null;
    }

    private async Task<string> GetBaseUrl()
    {
        try
        {
            return await _countryIsoService.IsChinaTheCurrentCountry() ? _settings.BaseUrlInChina : _settings.BaseUrl;
        }
        catch (Exception exception)
        {
            Logger.LogWarning(exception, "Country unknown; the default support service is used.");
            return _settings.BaseUrl;
        }
    }

    private async Task<HttpClient> CreateClient(string url)
    {
        var handler = new HttpClientHandler { Proxy = _networkInformationService.GetWebProxy(url) };
        // No proxy given means none, not the system default.
        handler.UseProxy = handler.Proxy != null;
        // The handler goes to the OpenID Connect service, which builds the client; callers dispose
        // the returned client after each request.
        return await _openIdConnectService.GetAuthenticatedHttpClient(handler);
    }

    private static string Combine(string baseUrl, string path)
    {
        // Exactly one slash joins the parts: 'b/' and '/p' give 'b/p'. A null part counts as
        // empty, so a null base gives '/p'.
        return $"{baseUrl?.TrimEnd('/')}/{path?.TrimStart('/')}";
    }
}
