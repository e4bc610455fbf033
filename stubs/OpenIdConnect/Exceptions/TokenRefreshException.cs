// Stand-in for the outside sign-in library "OpenIdConnect", written from its callers in this
// project (004, 007, 013, 018, 019 throw and catch it): a token refresh did not succeed; the
// stand-in itself throws it from GetAuthenticatedHttpClient / GetAuthenticatedRestRequest when no
// one is signed in.
using OpenIdConnect.Enums;

namespace OpenIdConnect.Exceptions
{
    public class TokenRefreshException : Exception
    {
        public TokenRefreshException(RefreshTokenResult refreshTokenResult)
            : base($"Refreshing the tokens did not succeed: {refreshTokenResult}.")
        {
            RefreshTokenResult = refreshTokenResult;
        }

        public RefreshTokenResult RefreshTokenResult { get; }
    }
}
