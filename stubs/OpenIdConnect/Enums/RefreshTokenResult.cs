// Stand-in for the outside sign-in library "OpenIdConnect", written from its callers in this
// project (004, 007, 013, 018, 019): the outcome of a token refresh.
namespace OpenIdConnect.Enums
{
    public enum RefreshTokenResult
    {
        /// <summary>New tokens were obtained; the user counts as signed in.</summary>
        Success,

        /// <summary>No usable refresh token is kept: the user has to sign in again.</summary>
        UserAuthenticationNeeded
    }
}
