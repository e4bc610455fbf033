/*
 * Loads printer names and the default printer name from the injected service through the shared
 * loader base, in refreshable mode. Load builds the snapshot, and DataLoadingSuccessful judges it,
 * so a null snapshot or an empty printer list counts as a failure.
 */
using DorleVan.Application.DiagnosisDeviceInformation.Commands.LoadDeviceInformation.Loaders.Base;
using DorleVan.Application.DiagnosisDeviceInformation.Commands.LoadDeviceInformation.Loaders.Data;
using DorleVan.Application.DiagnosisDeviceInformation.Commands.LoadDeviceInformation.Loaders.Interfaces;
using DorleVan.Application.DiagnosisDeviceInformation.Interfaces;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace DorleVan.Application.DiagnosisDeviceInformation.Commands.LoadDeviceInformation.Loaders
{
    public class InstalledPrinterLoader : InfrastructureDataItemLoader<InstalledPrinters>, IInstalledPrinterLoader
    {
        private readonly IInstalledPrintersService _installedPrintersService;

        public InstalledPrinterLoader(IInstalledPrintersService installedPrintersService) 
            : base(InfrastructureLoaderMode.Refreshable)
        {
            _installedPrintersService = installedPrintersService;
        }

        /// <summary>
        /// A failed load gives null to readers instead of an exception.
        /// </summary>
        protected override bool ShouldThrowOnLoadingError => false;

        protected override bool DataLoadingSuccessful(InstalledPrinters loadedData)
        {
            if (loadedData == null) return false;

            var printers = loadedData.AvailablePrinters;
            // AvailablePrinters must not be null here; a snapshot holding a null list would throw
            // instead of reporting failure.
            return printers.Any();
        }

        protected override async Task<InstalledPrinters> Load(CancellationToken cancellationToken)
        {
            var result = new InstalledPrinters(
                _installedPrintersService.GetInstalledPrinters(), 
                _installedPrintersService.DefaultPrinterName);

            // Both service calls run synchronously. Task.FromResult only wraps the finished
            // snapshot to fit the async signature, and the cancellation token is not consulted.
            return await Task.FromResult(result);
        }
    }
}
