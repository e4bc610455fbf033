/*
 * Fetches RTS data in a fixed language code "de", using the one-time loader mode. No ticket
 * setting affects the request, and a failed load is reported to readers as null.
 */
using System.Threading;
using System.Threading.Tasks;
using DorleVan.Application.DiagnosisDeviceInformation.Commands.LoadDeviceInformation.Loaders.Base;
using DorleVan.Application.DiagnosisDeviceInformation.Commands.LoadDeviceInformation.Loaders.Interfaces;
using DorleVan.Application.RTS.Interfaces;
using DorleVan.Domain.Contexts.Configuration.Language;
using DorleVan.Domain.Contexts.Submission;

namespace DorleVan.Application.DiagnosisDeviceInformation.Commands.LoadDeviceInformation.Loaders
{
    public class RtsGermanLoader : InfrastructureDataItemLoader<RtsServiceResult>, IRtsGermanLoader
    {
        private readonly IRtsTopicsDataService _dataService;
        /// <summary>
        /// Created once per loader and reused on every load, so the requested language never
        /// changes.
        /// </summary>
        private readonly TwoLetterIsoLanguageName _languageDe = new TwoLetterIsoLanguageName("de");

        public RtsGermanLoader(IRtsTopicsDataService dataService)
            :base(InfrastructureLoaderMode.OneTime)
        {
            _dataService = dataService;
        }

        /// <summary>
        /// A failed load gives null to readers instead of an exception.
        /// </summary>
        protected override bool ShouldThrowOnLoadingError => false;

        /// <summary>
        /// Any non-null result counts as loaded, even one with no content.
        /// </summary>
        protected override bool DataLoadingSuccessful(RtsServiceResult loadedData)
        {
            return loadedData != null;
        }

        protected override async Task<RtsServiceResult> Load(CancellationToken cancellationToken)
        {
            return await _dataService.GetRtsData(_languageDe);
        }
    }
}
