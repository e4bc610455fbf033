/*
 * Holds a base URL that is fixed at construction and exposed read-only through
 * IUserInformationServiceSettings.
 */
namespace DorleVan.Application.DiagnosisDeviceInformation.Commands.LoadDeviceInformation.Loaders
{
    public class UserInformationServiceSettings : IUserInformationServiceSettings
    {
        public UserInformationServiceSettings(string baseUrl)
        {
            this.BaseUrl = baseUrl;
        }

        public string BaseUrl { get; }
    }
}
