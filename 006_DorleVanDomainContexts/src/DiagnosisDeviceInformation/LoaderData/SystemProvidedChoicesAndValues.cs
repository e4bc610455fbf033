/*
 * Wraps one SystemProvidedValues reference exactly as given, null included, and nothing replaces
 * it later.
 */
namespace DorleVan.Domain.Contexts.DiagnosisDeviceInformation.LoaderData
{
	using System.Diagnostics.CodeAnalysis;

	[ExcludeFromCodeCoverage]
	public class SystemProvidedChoicesAndValues
	{
		public SystemProvidedChoicesAndValues(SystemProvidedValues values)
		{
			Values = values;
		}

		public SystemProvidedValues Values { get; }
	}
}
