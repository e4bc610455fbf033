// Stand-in for the outside sign-in library "OpenIdConnect", written from its callers in this
// project (007 OpenIdConnectServiceFactory): the base URL of the sign-in server.
namespace OpenIdConnect
{
    public class EndpointBaseUrl
    {
        public EndpointBaseUrl(string url)
        {
            Url = url;
        }

        public string Url { get; }

        public override string ToString() => Url;
    }
}
