/*
 * Keeps the refresh token in the user settings, one slot per environment, and satisfies the
 * persistent store interface with tasks that are already complete. Set writes the slot and saves
 * the settings at once, and Get reads the same slot.
 */
using System.Threading.Tasks;
using DaimlerOpenIdConnect.Enums;
using OpenIdConnect.Interfaces;
using DorleVanUI.Properties;

namespace DorleVanUI
{
    public class RefreshTokenUserSettingsStore : IRefreshTokenPersistentStore
    {
        private readonly DaimlerEnvironment _environment;

        public RefreshTokenUserSettingsStore(DaimlerEnvironment environment)
        {
            _environment = environment;
        }

        public Task Set(string refreshToken)
        {
            // Every value other than Int, not only Prod, uses the Prod slot, and Get splits the
            // same way, so a token is read back only under the environment it was written for.
            if (_environment == DaimlerEnvironment.Int)
            {
                Settings.Default.RefreshTokenInt = refreshToken;
            }
            else //DaimlerEnvironment.Prod
            {
                Settings.Default.RefreshTokenProd = refreshToken;
            }

            Settings.Default.Save();
            return Task.CompletedTask;
        }

        public Task<string> Get()
        {
            if (_environment == DaimlerEnvironment.Int)
            {
                return Task.FromResult(Settings.Default.RefreshTokenInt);
            }

            return Task.FromResult(Settings.Default.RefreshTokenProd);
        }
    }
}
