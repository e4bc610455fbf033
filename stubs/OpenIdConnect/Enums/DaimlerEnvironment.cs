// Stand-in for the outside sign-in library "OpenIdConnect", written from its callers in this
// project (020 RefreshTokenUserSettingsStore and ContainerBuilderFactory), kept under the
// library's older namespace name DaimlerOpenIdConnect that those callers import: which sign-in
// environment (integration or production) a refresh token belongs to.
namespace DaimlerOpenIdConnect.Enums
{
    public enum DaimlerEnvironment
    {
        Int,
        Prod,
        Integration = Int,
        Production = Prod
    }
}
