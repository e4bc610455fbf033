// Stand-in for the outside sign-in library "OpenIdConnect", written from its callers in this
// project (implemented by 020 RefreshTokenUserSettingsStore, handed over by 007): where the
// service keeps the refresh token between runs.
namespace OpenIdConnect.Interfaces
{
    public interface IRefreshTokenPersistentStore
    {
        Task<string> Get();

        Task Set(string refreshToken);
    }
}
