// Stand-in for the outside sign-in library "OpenIdConnect", written from its callers in this
// project (004 FirstNavigationPageQueryHandler catches it and looks for a TokenRefreshException
// inside): reading the user info failed. The stand-in throws it from ParseUserInfoResponse when
// the reply is not a successful one.
namespace OpenIdConnect.Exceptions
{
    public class UserInfoAccessFailedException : Exception
    {
        public UserInfoAccessFailedException(string message)
            : base(message)
        {
        }

        public UserInfoAccessFailedException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
