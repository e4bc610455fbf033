/*
 * Carries two string sequences, printer names and releases. Both are stored as given, without
 * being copied or enumerated.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace DorleVan.Domain.Contexts.DiagnosisDeviceInformation.LoaderData
{
    [ExcludeFromCodeCoverage]
    public class SystemProvidedChoices
    {
        public IEnumerable<string> PrinterList { get; }
        public IEnumerable<string> Releases { get; }

        public SystemProvidedChoices(IEnumerable<string> printerList, IEnumerable<string> releases) => (PrinterList, Releases) = (printerList, releases);
    }
}
