/*
 * Lists the names of the installed printers and gives the name of the default printer.
 */
using System.Collections.Generic;

namespace DorleVan.Application.DiagnosisDeviceInformation.Interfaces
{
    public interface IInstalledPrintersService
    { 
        IEnumerable<string> GetInstalledPrinters(); 
        string DefaultPrinterName { get; } 
    }
}
