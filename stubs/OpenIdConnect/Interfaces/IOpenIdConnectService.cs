// Stand-in for the outside sign-in library "OpenIdConnect", written from its callers in this
// project (004, 007, 013, 018, 019): the sign-in service.
using OpenIdConnect.Enums;
using RestSharp;

namespace OpenIdConnect.Interfaces
{
    public interface IOpenIdConnectService
    {
        /// <summary>Raised when a sign-in has started and is waiting for its result.</summary>
        event EventHandler AuthenticationInProgress;

        /// <summary>Raised when a sign-in has ended with tokens.</summary>
        event EventHandler SignedInSuccessful;

        /// <summary>Raised when a sign-in has failed.</summary>
        event EventHandler<Exception> SignInException;

        /// <summary>An HttpClient on the given handler that sends the current access token.</summary>
        Task<HttpClient> GetAuthenticatedHttpClient(HttpClientHandler httpClientHandler);

        /// <summary>A RestSharp request that sends the current access token.</summary>
        Task<RestRequest> GetAuthenticatedRestRequest();

        /// <summary>The server's user-info reply: 401 when no valid access token is held.</summary>
        Task<HttpResponseMessage> GetUserInfo();

        Task Logout();

        Task<UserInfo> ParseUserInfoResponse(HttpResponseMessage userInfoResponse);

        Task<RefreshTokenResult> RefreshTokens();

        Task<bool> SoftLogout();

        /// <summary>Starts a sign-in from scratch; the result arrives through the events.</summary>
        void StartFromZero();
    }
}
