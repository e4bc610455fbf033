// Stand-in for the outside sign-in library "OpenIdConnect", written from its callers in this
// project (constructed by 007 OpenIdConnectServiceFactory; used by 004, 007, 013, 018, 019).
// It signs in without a browser or server: StartFromZero signs in the user named by the
// environment variable DORLEVAN_SIGNIN_USER (the operating-system user name when it is not set),
// keeps a refresh token for that user in the store it is given, and answers user info and token
// refreshes from that state: 401 / UserAuthenticationNeeded while no one is signed in.
using System.Net;
using System.Net.Http.Headers;
using System.Text;
using System.Text.Json;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Logging.Abstractions;
using OpenIdConnect.Enums;
using OpenIdConnect.Exceptions;
using OpenIdConnect.Interfaces;
using RestSharp;

namespace OpenIdConnect
{
    public class OpenIdConnectService : IOpenIdConnectService
    {
        /// <summary>Names the user that StartFromZero signs in.</summary>
        public const string SignInUserVariable = "DORLEVAN_SIGNIN_USER";

        private readonly long _accessTokenDefaultExpirationInSeconds;
        private readonly object _lock = new object();
        private readonly ILogger _logger;
        private readonly IRefreshTokenPersistentStore _refreshTokenStore;

        private string _accessToken;
        private DateTime _accessTokenExpiresUtc;
        private string _signedInUser;

        public OpenIdConnectService(string clientId, IRefreshTokenPersistentStore refreshTokenPersistentStore, string apiUrl,
            long accessTokenDefaultExpirationInSeconds, UrlList urlList, string scope, ILoggerFactory loggerFactory)
        {
            ClientId = clientId;
            _refreshTokenStore = refreshTokenPersistentStore ?? throw new ArgumentNullException(nameof(refreshTokenPersistentStore));
            ApiUrl = apiUrl;
            _accessTokenDefaultExpirationInSeconds = accessTokenDefaultExpirationInSeconds;
            UrlList = urlList;
            Scope = scope;
            _logger = (ILogger)loggerFactory?.CreateLogger<OpenIdConnectService>() ?? NullLogger.Instance;
        }

        public event EventHandler AuthenticationInProgress;

        public event EventHandler SignedInSuccessful;

        public event EventHandler<Exception> SignInException;

        public string ApiUrl { get; }

        public string ClientId { get; }

        public string Scope { get; }

        public UrlList UrlList { get; }

        public async Task<HttpClient> GetAuthenticatedHttpClient(HttpClientHandler httpClientHandler)
        {
            var accessToken = await GetValidAccessToken();
            var client = new HttpClient(httpClientHandler ?? new HttpClientHandler());
            client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", accessToken);
            return client;
        }

        public async Task<RestRequest> GetAuthenticatedRestRequest()
        {
            var accessToken = await GetValidAccessToken();
            var request = new RestRequest();
            request.AddHeader("Authorization", "Bearer " + accessToken);
            return request;
        }

        public Task<HttpResponseMessage> GetUserInfo()
        {
            string user;
            lock (_lock)
            {
                user = HasValidAccessToken() ? _signedInUser : null;
            }

            if (user == null)
            {
                _logger.LogDebug("User info asked without a valid access token: answering 401.");
                return Task.FromResult(new HttpResponseMessage(HttpStatusCode.Unauthorized)
                {
                    Content = new StringContent("{\"error\":\"invalid_token\"}", Encoding.UTF8, "application/json")
                });
            }

            var json = JsonSerializer.Serialize(new Dictionary<string, string> { ["sub"] = user });
            return Task.FromResult(new HttpResponseMessage(HttpStatusCode.OK)
            {
                Content = new StringContent(json, Encoding.UTF8, "application/json")
            });
        }

        public async Task Logout()
        {
            SignOut();
            await _refreshTokenStore.Set(string.Empty);
            _logger.LogInformation("Signed out; the refresh token store was cleared.");
        }

        public async Task<UserInfo> ParseUserInfoResponse(HttpResponseMessage userInfoResponse)
        {
            if (userInfoResponse == null || !userInfoResponse.IsSuccessStatusCode)
            {
                throw new UserInfoAccessFailedException($"The user info reply is not a successful one ({userInfoResponse?.StatusCode}).");
            }

            var content = await userInfoResponse.Content.ReadAsStringAsync();
            try
            {
                using var document = JsonDocument.Parse(content);
                if (document.RootElement.TryGetProperty("sub", out var sub) && sub.ValueKind == JsonValueKind.String)
                {
                    return new UserInfo(sub.GetString());
                }
            }
            catch (JsonException ex)
            {
                throw new UserInfoAccessFailedException("The user info reply is not JSON.", ex);
            }

            throw new UserInfoAccessFailedException("The user info reply has no \"sub\".");
        }

        public async Task<RefreshTokenResult> RefreshTokens()
        {
            var refreshToken = await _refreshTokenStore.Get();
            var user = UserOfRefreshToken(refreshToken);
            if (user == null)
            {
                _logger.LogInformation("No usable refresh token is kept: user authentication is needed.");
                return RefreshTokenResult.UserAuthenticationNeeded;
            }

            // Like a server, hand out a new refresh token with the new access token.
            await _refreshTokenStore.Set(NewRefreshToken(user));
            SignIn(user);
            _logger.LogInformation("Tokens refreshed for user '{user}'.", user);
            return RefreshTokenResult.Success;
        }

        public async Task<bool> SoftLogout()
        {
            await Logout();
            return true;
        }

        /// <summary>
        /// Signs in at once, without a browser, and raises AuthenticationInProgress, then
        /// SignedInSuccessful, or SignInException when the sign-in fails.
        /// </summary>
        public void StartFromZero()
        {
            AuthenticationInProgress?.Invoke(this, EventArgs.Empty);
            try
            {
                var user = Environment.GetEnvironmentVariable(SignInUserVariable);
                if (string.IsNullOrWhiteSpace(user))
                {
                    user = Environment.UserName;
                }

                if (string.IsNullOrWhiteSpace(user))
                {
                    throw new InvalidOperationException($"No user to sign in: neither {SignInUserVariable} nor the system user name is set.");
                }

                user = user.Trim();
                // The store may be asynchronous; it is run off the caller's context so waiting on it
                // cannot deadlock a UI thread.
                Task.Run(() => _refreshTokenStore.Set(NewRefreshToken(user))).GetAwaiter().GetResult();
                SignIn(user);
                _logger.LogInformation("Signed in user '{user}'.", user);
            }
            catch (Exception ex)
            {
                _logger.LogError(ex, "Sign-in failed.");
                SignInException?.Invoke(this, ex);
                return;
            }

            SignedInSuccessful?.Invoke(this, EventArgs.Empty);
        }

        private static string NewRefreshToken(string user)
        {
            return Guid.NewGuid().ToString("N") + "." + Convert.ToBase64String(Encoding.UTF8.GetBytes(user));
        }

        /// <summary>The user a refresh token was made for, or null when it is none of this service's.</summary>
        private static string UserOfRefreshToken(string refreshToken)
        {
            if (string.IsNullOrWhiteSpace(refreshToken))
            {
                return null;
            }

            var parts = refreshToken.Split('.');
            if (parts.Length != 2 || !Guid.TryParseExact(parts[0], "N", out _))
            {
                return null;
            }

            try
            {
                var user = Encoding.UTF8.GetString(Convert.FromBase64String(parts[1]));
                return string.IsNullOrWhiteSpace(user) ? null : user;
            }
            catch (FormatException)
            {
                return null;
            }
        }

        private async Task<string> GetValidAccessToken()
        {
            lock (_lock)
            {
                if (HasValidAccessToken())
                {
                    return _accessToken;
                }
            }

            var refreshTokenResult = await RefreshTokens();
            if (refreshTokenResult != RefreshTokenResult.Success)
            {
                throw new TokenRefreshException(refreshTokenResult);
            }

            lock (_lock)
            {
                return _accessToken;
            }
        }

        private bool HasValidAccessToken()
        {
            return _signedInUser != null && _accessToken != null && DateTime.UtcNow < _accessTokenExpiresUtc;
        }

        private void SignIn(string user)
        {
            lock (_lock)
            {
                _signedInUser = user;
                _accessToken = Guid.NewGuid().ToString("N");
                // Without a positive default lifetime the access token does not expire.
                _accessTokenExpiresUtc = _accessTokenDefaultExpirationInSeconds > 0
                    ? DateTime.UtcNow.AddSeconds(_accessTokenDefaultExpirationInSeconds)
                    : DateTime.MaxValue;
            }
        }

        private void SignOut()
        {
            lock (_lock)
            {
                _signedInUser = null;
                _accessToken = null;
                _accessTokenExpiresUtc = DateTime.MinValue;
            }
        }
    }
}
