/*
 * Fetches incident data only when the error code acquisition synchronizer allows it, and passes
 * the result to a ticket updater that stores it through SetIncidentToTicket. The constructor
 * registers that setter with the updater before it stores the two services. Load returns null when
 * acquisition is not wanted, and DataLoadingSuccessful treats null as a failure. Because
 * ShouldThrowOnLoadingError is false, the loader declares that this skipped case, like any other
 * failed load, should not throw.
 */
namespace DorleVan.Application.DiagnosisDeviceInformation.Commands.LoadDeviceInformation.Loaders
{
    using System.Threading;
    using System.Threading.Tasks;
    using DorleVan.Application.DiagnosisDeviceInformation.Commands.LoadDeviceInformation.Loaders;
    using DorleVan.Application.DiagnosisDeviceInformation.Commands.LoadDeviceInformation.Loaders.Base;
    using DorleVan.Application.DiagnosisDeviceInformation.Commands.LoadDeviceInformation.Loaders.Interfaces;
    using DorleVan.Application.DiagnosisDeviceInformation.Interfaces;
    using DorleVan.Application.DiagnosisDeviceInformation.Services;
    using DorleVan.Domain.Contexts.TicketData;
    using DorleVan.Domain.Contexts.TicketData.Setters;

    /// <summary>
    /// Loads the incident data.
    /// </summary>
    public class IncidentDataLoader : InfrastructureDataItemLoader<Incident>, IIncidentDataLoader
    {
        private readonly IErrorCodeAcquisitionSynchronizer _errorCodeAcquisitionSynchronizer;
        private readonly IIncidentDataService _incidentDataService;

        public IncidentDataLoader(
            IIncidentDataService incidentDataService,
            IAutomaticTicketUpdaterForLoaderFactory automaticTicketUpdaterForLoaderFactory,
            IErrorCodeAcquisitionSynchronizer errorCodeAcquisitionSynchronizer)
            : base(InfrastructureLoaderMode.OneTime)
        {
            var ticketUpdater = automaticTicketUpdaterForLoaderFactory.CreateTicketUpdater<Incident>(SetIncidentToTicket);
            SetAutomaticTicketUpdater(ticketUpdater);
            _incidentDataService = incidentDataService;
            _errorCodeAcquisitionSynchronizer = errorCodeAcquisitionSynchronizer;
        }

        protected override bool ShouldThrowOnLoadingError => false;

        protected override bool DataLoadingSuccessful(Incident loadedData)
        {
            return loadedData != null;
        }

        protected override async Task<Incident> Load(CancellationToken cancellationToken)
        {
            // The synchronizer is asked when Load runs, not at construction, so the decision
            // reflects its state at load time.
            if (_errorCodeAcquisitionSynchronizer.ShouldIncidentDataBeAcquired())
            {
                // Whatever the service returns, including null, is handed back unchanged and
                // judged by DataLoadingSuccessful.
                return await _incidentDataService.GetDataFromQuaravex();
            }

            return null;
        }

        private async Task SetIncidentToTicket(ITicketSetterService ticketSetterService, Incident incident)
        {
            await ticketSetterService.SetIncident(incident);
        }
    }
}
