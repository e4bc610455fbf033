/*
 * Fetches the signed-in user's identity from an OpenID Connect user-info endpoint and wraps it in
 * an AuthenticatedUser. The constructor takes the service from the factory, which must already be
 * initialized. Each request goes through a retry wrapper that refreshes tokens once on a 401 and
 * repeats the call; only a final OK response is parsed.
 */
using DorleVan.Application.Authentication.Interfaces;
using DorleVan.Application.Common.Exceptions;
using DorleVan.Domain.Contexts.TicketData.Users;
using OpenIdConnect.Enums;
using OpenIdConnect.Exceptions;
using OpenIdConnect.Interfaces;
using Polly;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;

namespace DorleVan.Infrastructure.Authentication.Clients
{
    [ExcludeFromCodeCoverage]
    public class AuthenticatedUserInfoClient : IAuthenticatedUserInfoClient
    {
        private readonly IOpenIdConnectService _openIdConnectService;

        public AuthenticatedUserInfoClient(IOpenIdConnectServiceFactory openIdConnectServiceFactory)
        {
            // Instance stays null until the factory's Initialize has run, so resolving this client
            // before that throws here.
            _openIdConnectService = openIdConnectServiceFactory.Instance ??
                throw new ArgumentException($"Instance property of {nameof(IOpenIdConnectServiceFactory)} is null. The factory must be initialized by the application.");
        }

        public async Task<AuthenticatedUser> GetAuthenticatedUser()
        {
            // Unauthorized is the only status that triggers a token refresh and retry.
            var response = await SendAsyncWithRetryHandling(() => _openIdConnectService.GetUserInfo(), new List<HttpStatusCode>() { HttpStatusCode.Unauthorized });
            switch (response.StatusCode)
            {
                case HttpStatusCode.OK:
                    var userInfo = await _openIdConnectService.ParseUserInfoResponse(response);
                    // Only the user id from the parsed response is carried over, and the second
                    // argument is passed as null.
                    return new AuthenticatedUser(userInfo.UserId, null);
                default:
                    // This includes a second 401 after a successful refresh, because the policy
                    // retries only once.
                    throw new GetAuthenticatedUserException();
            }
        }

        private async Task<HttpResponseMessage> SendAsyncWithRetryHandling(Func<Task<HttpResponseMessage>> call, List<HttpStatusCode> httpRetryCodes)
        {
            // If the first response's status is in httpRetryCodes, the retry delegate refreshes
            // tokens and then runs the call a second time; that second result is returned whatever
            // its status.
            return await Policy
                .HandleResult<HttpResponseMessage>(httpResult => httpRetryCodes.Contains(httpResult.StatusCode))
                .RetryAsync(1, async (result, retryCount, context) =>
                {
                    var refreshTokenResult = await _openIdConnectService.RefreshTokens();
                    // A failed refresh throws out of ExecuteAsync, so the call is not repeated
                    // with stale tokens.
                    if (refreshTokenResult != RefreshTokenResult.Success)
                        throw new TokenRefreshException(refreshTokenResult);
                }).ExecuteAsync(async () => await call());
        }
    }
}
