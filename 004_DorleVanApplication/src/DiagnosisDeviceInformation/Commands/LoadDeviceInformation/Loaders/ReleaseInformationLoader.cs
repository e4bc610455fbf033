/*
 * Retrieves release information from the release information service in WaitForSingleLoad mode,
 * with no ticket updater attached. A result counts as loaded only when it is non-null and carries
 * a GarritecApplicationId, and the loader declares that failed loads should throw.
 */
namespace DorleVan.Application.DiagnosisDeviceInformation.Commands.LoadDeviceInformation.Loaders
{
    using System.Threading;
    using System.Threading.Tasks;
    using DorleVan.Application.DiagnosisDeviceInformation.Commands.LoadDeviceInformation.Loaders.Base;
    using DorleVan.Application.DiagnosisDeviceInformation.Commands.LoadDeviceInformation.Loaders.Interfaces;
    using DorleVan.Application.DiagnosisDeviceInformation.Interfaces;
    using DorleVan.Domain.Contexts.DiagnosisDeviceInformation;

    /// <summary>
    /// Loads the release information.
    /// </summary>
    public class ReleaseInformationLoader : InfrastructureDataItemLoader<ReleaseInformation>, IReleaseInformationLoader
    {
        private readonly IReleaseInformationService _releaseInformationService;

        public ReleaseInformationLoader(IReleaseInformationService releaseInformationService)
            : base(InfrastructureLoaderMode.WaitForSingleLoad)
        {
            _releaseInformationService = releaseInformationService;
        }

        protected override bool ShouldThrowOnLoadingError => true;

        protected override bool DataLoadingSuccessful(ReleaseInformation loadedData)
        {
            if (loadedData == null)
            {
                return false;
            }

            // No other field of the release information is validated; only a non-null application
            // id matters.
            return loadedData.GarritecApplicationId != null;
        }

        protected override async Task<ReleaseInformation> Load(CancellationToken cancellationToken)
        {
            return await this._releaseInformationService.GetReleaseInformation();
        }
    }
}
