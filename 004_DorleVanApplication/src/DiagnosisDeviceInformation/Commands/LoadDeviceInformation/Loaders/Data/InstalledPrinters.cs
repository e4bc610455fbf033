/*
 * Holds the printer names a loader gathered and the default printer's name. Both are stored as
 * given, with no checks and no copy of the sequence.
 */
using System.Collections.Generic;

namespace DorleVan.Application.DiagnosisDeviceInformation.Commands.LoadDeviceInformation.Loaders.Data
{
    public class InstalledPrinters
    {
        public InstalledPrinters(IEnumerable<string> availablePrinters, 
            string defaultPrinter)
        {
            AvailablePrinters = availablePrinters;
            DefaultPrinter = defaultPrinter;
        }

        public IEnumerable<string> AvailablePrinters { get; }

        public string DefaultPrinter { get; }
    }
}
