/*
 * Collects country, hardware id, platform name, serial number and system number from the platform
 * information service into a single PlatformInformation object. It runs in WaitForSingleLoad mode
 * and attaches no ticket updater. Its result is read through the IPlatformInformationLoader
 * interface, as the diagnosis device loader does with GetLoadedData. A load counts as successful
 * only with a non-empty hardware id and a non-null platform name.
 */
namespace DorleVan.Application.DiagnosisDeviceInformation.Commands.LoadDeviceInformation.Loaders
{
    using System.Threading;
    using System.Threading.Tasks;
    using DorleVan.Application.DiagnosisDeviceInformation.Commands.LoadDeviceInformation.Loaders.Base;
    using DorleVan.Application.DiagnosisDeviceInformation.Commands.LoadDeviceInformation.Loaders.Data;
    using DorleVan.Application.DiagnosisDeviceInformation.Commands.LoadDeviceInformation.Loaders.Interfaces;
    using DorleVan.Application.DiagnosisDeviceInformation.Interfaces;

    using DorleVan.Domain.Contexts.Configuration.Language;
    using DorleVan.Domain.Contexts.DiagnosisDeviceInformation;

    /// <summary>
    /// The global:: qualified type name pins the PlatformInformation from the Loaders.Data
    /// namespace, so the imported domain namespaces cannot make the name ambiguous.
    /// </summary>
    public class PlatformInformationLoader : InfrastructureDataItemLoader<global::DorleVan.Application.DiagnosisDeviceInformation.Commands.LoadDeviceInformation.Loaders.Data.PlatformInformation>, IPlatformInformationLoader
    {
        private readonly IPlatformInformationService _platformInformationService;

        public PlatformInformationLoader(IPlatformInformationService platformInformationService)
            : base(InfrastructureLoaderMode.WaitForSingleLoad)
        {
            _platformInformationService = platformInformationService;
        }

        protected override bool ShouldThrowOnLoadingError => true;

        protected override bool DataLoadingSuccessful(global::DorleVan.Application.DiagnosisDeviceInformation.Commands.LoadDeviceInformation.Loaders.Data.PlatformInformation loadedData)
        {
            // Serial number, system number and country are not checked here, so an empty system
            // number still passes; the diagnosis device loader checks the system number itself.
            return loadedData != null && !string.IsNullOrEmpty(loadedData.HardwareId) && loadedData.PlatformName != null;
        }

        protected override async Task<global::DorleVan.Application.DiagnosisDeviceInformation.Commands.LoadDeviceInformation.Loaders.Data.PlatformInformation> Load(CancellationToken cancellationToken)
        {
            // The five service calls run one after another, each awaited before the next starts,
            // so the total time is the sum of all five.
            TwoLetterIsoCountryName countryIso = await _platformInformationService.GetCountryIso();
            string hardwareId = await _platformInformationService.GetHardwareId();
            Platform platformName = await _platformInformationService.GetPlatformName();
            string serialNr = await _platformInformationService.GetSerialNumber();
            string systemNr = await _platformInformationService.GetSystemNumber();
            return new global::DorleVan.Application.DiagnosisDeviceInformation.Commands.LoadDeviceInformation.Loaders.Data.PlatformInformation(countryIso, hardwareId, platformName, serialNr, systemNr);
        }
    }
}
