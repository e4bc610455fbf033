/*
 * Loads the current vehicle data from the vehicle data service in OneTime mode and forwards it to
 * a ticket updater, which stores it through SetVehicleContextToTicket. The constructor registers
 * that setter with the updater before storing the service. A null result counts as an unsuccessful
 * load, and because ShouldThrowOnLoadingError is false, the loader declares that such failures
 * should not throw.
 */
namespace DorleVan.Application.DiagnosisDeviceInformation.Commands.LoadDeviceInformation.Loaders
{
    using System.Threading;
    using System.Threading.Tasks;
    using DorleVan.Application.DiagnosisDeviceInformation.Commands.LoadDeviceInformation.Loaders.Base;
    using DorleVan.Application.DiagnosisDeviceInformation.Commands.LoadDeviceInformation.Loaders.Interfaces;
    using DorleVan.Application.DiagnosisDeviceInformation.Interfaces;
    using DorleVan.Domain.Contexts.TicketData;
    using DorleVan.Domain.Contexts.TicketData.Setters;

    /// <summary>
    /// Loads the vehicle data.
    /// </summary>
    public class VehicleDataLoader : InfrastructureDataItemLoader<VehicleContext>, IVehicleDataLoader
    {
        private readonly IVehicleDataService _vehicleDataService;

        public VehicleDataLoader(
            IVehicleDataService vehicleDataService,
            IAutomaticTicketUpdaterForLoaderFactory automaticTicketUpdaterForLoaderFactory)
            : base(InfrastructureLoaderMode.OneTime)
        {
            var ticketUpdater = automaticTicketUpdaterForLoaderFactory.CreateTicketUpdater<VehicleContext>(SetVehicleContextToTicket);
            SetAutomaticTicketUpdater(ticketUpdater);
            _vehicleDataService = vehicleDataService;
        }

        protected override bool ShouldThrowOnLoadingError => false;

        protected override bool DataLoadingSuccessful(VehicleContext loadedData)
        {
            return loadedData != null;
        }

        protected override async Task<VehicleContext> Load(CancellationToken cancellationToken)
        {
            // no caching reason: load once scenario is used
            return await _vehicleDataService.GetCurrentVehicleData();
        }

        /// <summary>
        /// Adapter matching the updater's delegate shape: it receives the setter service and the
        /// loaded context and passes only the context on.
        /// </summary>
        private async Task SetVehicleContextToTicket(ITicketSetterService ticketSetterService, VehicleContext vehicleContext)
        {
            await ticketSetterService.SetVehicleContext(vehicleContext);
        }
    }
}
