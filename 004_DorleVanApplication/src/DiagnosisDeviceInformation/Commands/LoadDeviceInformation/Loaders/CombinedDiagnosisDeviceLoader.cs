/*
 * Builds a DiagnosisDevice from platform data obtained through the injected platform information
 * loader, and hands it to a ticket updater that writes it into the ticket. The constructor
 * registers SetDiagnosisDeviceToTicket with that updater. Load awaits the platform data, copies
 * the system number and hardware id, and derives the China flag from the country code.
 * DataLoadingSuccessful accepts the result only when it carries a non-blank system number, and the
 * loader declares that failed loads should throw.
 */
namespace DorleVan.Application.DiagnosisDeviceInformation.Commands.LoadDeviceInformation.Loaders
{
    using System;
    using System.Threading;
    using System.Threading.Tasks;
    using Microsoft.Extensions.Logging;
    using DorleVan.Application.DiagnosisDeviceInformation.Commands.LoadDeviceInformation.Loaders;
    using DorleVan.Application.DiagnosisDeviceInformation.Commands.LoadDeviceInformation.Loaders.Base;
    using DorleVan.Application.DiagnosisDeviceInformation.Commands.LoadDeviceInformation.Loaders.Interfaces;
    using DorleVan.Domain.Contexts.TicketData;
    using DorleVan.Domain.Contexts.TicketData.Setters;

    public class CombinedDiagnosisDeviceLoader : InfrastructureDataItemLoader<DiagnosisDevice>, ICombinedDiagnosisDeviceLoader
    {
        private readonly IPlatformInformationLoader _platformInformationLoader;

        /// <summary>
        /// The country name is compared against this value ignoring case, so a platform reporting
        /// "cn" also sets the China flag.
        /// </summary>
        private const string BifChinaIso3166 = "CN";

        public CombinedDiagnosisDeviceLoader(IPlatformInformationLoader platformInformationLoader, IAutomaticTicketUpdaterForLoaderFactory automaticTicketUpdaterForLoaderFactory)
            : base(InfrastructureLoaderMode.OneTime)
        {
            _platformInformationLoader = platformInformationLoader;
            var ticketUpdater = automaticTicketUpdaterForLoaderFactory.CreateTicketUpdater<DiagnosisDevice>(SetDiagnosisDeviceToTicket);
            SetAutomaticTicketUpdater(ticketUpdater);
        }

        protected override bool ShouldThrowOnLoadingError => true;

        protected override bool DataLoadingSuccessful(DiagnosisDevice loadedData)
        {
            // A whitespace-only system number such as " " counts as a failed load, while the
            // hardware id is not checked at all.
            return loadedData != null && !string.IsNullOrWhiteSpace(loadedData.SystemNumber);
        }

        protected override async Task<DiagnosisDevice> Load(CancellationToken cancellationToken)
        {
            var platformInformation = await _platformInformationLoader.GetLoadedData();
            
            var systemNumber = platformInformation.SystemNumber;
            Logger.LogDebug($"systemNumber: {systemNumber}");
            
            var hardwareId = platformInformation.HardwareId;
            Logger.LogDebug($"hardwareId: {hardwareId}");

            var country = platformInformation.CountryIso;
            // The null-conditional access and the empty check mean that a missing country or an
            // empty name yields false instead of throwing.
            var isInChina = !string.IsNullOrEmpty(country?.IsoName) && country.IsoName.Equals(BifChinaIso3166, StringComparison.InvariantCultureIgnoreCase);

            return new DiagnosisDevice(systemNumber, hardwareId, isInChina);
        }

        private async Task SetDiagnosisDeviceToTicket(ITicketSetterService ticketSetterService, DiagnosisDevice diagnosisDevice)
        {
            await ticketSetterService.SetDiagnosisDevice(diagnosisDevice);
        }
    }
}
