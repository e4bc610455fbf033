/*
 * Immutable pair of strings, FIN and HardwareId, stored exactly as passed with no trimming,
 * validation or null handling.
 */
namespace DorleVan.Domain.Contexts.DiagnosisDeviceInformation.LoaderData
{
	using System.Diagnostics.CodeAnalysis;

	[ExcludeFromCodeCoverage]
	public class SystemProvidedValues
	{
		public SystemProvidedValues(string fin, string hardwareId)
		{
			FIN = fin;
			HardwareId = hardwareId;
		}

		public string FIN { get; }
		public string HardwareId { get; }
	}
}
