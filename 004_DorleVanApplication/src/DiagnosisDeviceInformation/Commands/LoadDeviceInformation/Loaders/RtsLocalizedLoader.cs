/*
 * Fetches RTS data in the contact-person language stored on the persisted ticket, in refreshable
 * mode. It keeps the base's error-handling setting, unlike the German loader, which turns throwing
 * off.
 */
using System.Threading;
using System.Threading.Tasks;
using DorleVan.Application.Common.Interfaces;
using DorleVan.Application.DiagnosisDeviceInformation.Commands.LoadDeviceInformation.Loaders.Base;
using DorleVan.Application.DiagnosisDeviceInformation.Commands.LoadDeviceInformation.Loaders.Interfaces;
using DorleVan.Application.RTS.Interfaces;
using DorleVan.Domain.Contexts.Submission;

namespace DorleVan.Application.DiagnosisDeviceInformation.Commands.LoadDeviceInformation.Loaders
{
    public class RtsLocalizedLoader : InfrastructureDataItemLoader<RtsServiceResult>, IRtsLocalizedLoader
    {
        private readonly IRtsTopicsDataService _dataService;
        private readonly IPersistenceService _persistenceService;

        public RtsLocalizedLoader(IRtsTopicsDataService dataService, IPersistenceService persistenceService)
            : base(InfrastructureLoaderMode.Refreshable)
        {
            _dataService = dataService;
            _persistenceService = persistenceService;
        }

        protected override bool DataLoadingSuccessful(RtsServiceResult loadedData)
        {
            return loadedData != null;
        }

        protected override async Task<RtsServiceResult> Load(CancellationToken cancellationToken)
        {
            // The ticket is read again on every load, so a refresh uses the currently stored
            // language. Get must return a ticket, or the next line throws.
            var ticket = await _persistenceService.Get();
            return await _dataService.GetRtsData(ticket.XsfContactPersonLanguage);
        }
    }
}
