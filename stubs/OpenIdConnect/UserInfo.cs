// Stand-in for the outside sign-in library "OpenIdConnect", written from its callers in this
// project (007 AuthenticatedUserInfoClient): what ParseUserInfoResponse reads from a user-info
// reply.
namespace OpenIdConnect
{
    public class UserInfo
    {
        public UserInfo(string userId)
        {
            UserId = userId;
        }

        /// <summary>The signed-in user's id (the reply's "sub").</summary>
        public string UserId { get; }
    }
}
