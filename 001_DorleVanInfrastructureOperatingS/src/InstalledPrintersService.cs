/*
 * Reports which printers the operating system has installed and which one is the default, for the
 * device diagnosis layer. The printer list comes from the .NET printing settings and the default
 * from the local print server, and the two lookups are independent. Any of the three caught
 * exceptions is logged, and the caller gets an empty list instead of an exception.
 */
using Common.Logging;
using DorleVan.Application.DiagnosisDeviceInformation.Interfaces;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Drawing.Printing;
using System.Linq;
using System.Printing;
using System.Reflection;


namespace DorleVan.Infrastructure.OperatingSystem
{
    [ExcludeFromCodeCoverage]
    public class InstalledPrintersService : IInstalledPrintersService
    {
        #region Fields

        private static readonly ILog Logger = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        #endregion

        #region IInstalledPrintersService Members

        /// <summary>
        /// Callers get either the system's printer names as strings or, on a caught failure, an
        /// empty list, so they can enumerate the result without a null check.
        /// </summary>
        public IEnumerable<string> GetInstalledPrinters()
        {
            try
            {
                return PrinterSettings.InstalledPrinters.Cast<string>();
            }
            catch (Win32Exception e)
            {
                Logger.Error("Could not get installed printers from system! Will return an empty list.", e);
                return new List<string>(); //Happens when system has no printers
            }
            catch (ArgumentNullException e)
            {
                Logger.Error("Could not get installed printers from system! Seems there are no printers installed. Will return an empty list.", e);
                return new List<string>(); //Happens when system has no printers.
            }
            catch (InvalidCastException e)
            {
                Logger.Error("Could not cast installed printers into return type! Will return an empty list.", e);
                return new List<string>(); //Just in case, and we ensure the method always returns a usable result...
            }
        }

        public string DefaultPrinterName
        {
            // The null-conditional operator makes this return null when no default queue is
            // returned, instead of throwing on FullName.
            get { return LocalPrintServer.GetDefaultPrintQueue()?.FullName; }
        }

        #endregion
    }
}
