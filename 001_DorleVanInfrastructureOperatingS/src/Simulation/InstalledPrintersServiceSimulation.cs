/*
 * Stands in for the real printer lookup with fixed names and never touches the operating system.
 * The default name is the last of the three listed, so it always appears in the returned list.
 */
using Common.Logging;
using DorleVan.Application.DiagnosisDeviceInformation.Interfaces;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;


namespace DorleVan.Infrastructure.OperatingSystem.Simulation
{
    [ExcludeFromCodeCoverage]
    public class InstalledPrintersServiceSimulation : IInstalledPrintersService
    {
        #region Fields

        private static readonly ILog Logger = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        #endregion

        #region IInstalledPrintersService Members

        public IEnumerable<string> GetInstalledPrinters()
        {
            // Logged on every call, at trace level.
            Logger.Trace("Using InstalledPrintersService in Simulation Mode!");
            return new List<string> { "SimPrinterName1", "SimPrinterName2", "SimPrinterName3" };
        }

        public string DefaultPrinterName
        {
            get { return "SimPrinterName3"; }
        }

        #endregion
    }
}
