// Stand-in for the outside sign-in library "OpenIdConnect", written from its callers in this
// project (007 OpenIdConnectServiceFactory): the server's base URL and its endpoint paths. The
// stand-in signs in without a server, so it only keeps them.
namespace OpenIdConnect
{
    public class UrlList
    {
        public UrlList(EndpointBaseUrl baseUrl, string authorizationPath, string tokenPath, string userInfoPath, string revokeTokenPath, string logoutPath)
        {
            BaseUrl = baseUrl;
            AuthorizationPath = authorizationPath;
            TokenPath = tokenPath;
            UserInfoPath = userInfoPath;
            RevokeTokenPath = revokeTokenPath;
            LogoutPath = logoutPath;
        }

        public string AuthorizationPath { get; }

        public EndpointBaseUrl BaseUrl { get; }

        public string LogoutPath { get; }

        public string RevokeTokenPath { get; }

        public string TokenPath { get; }

        public string UserInfoPath { get; }
    }
}
