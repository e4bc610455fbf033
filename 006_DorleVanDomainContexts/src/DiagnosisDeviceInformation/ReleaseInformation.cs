/*
 * Immutable record of an optional application id and a start-key validity flag. A null
 * GarritecApplicationId means no id was supplied, while IsStartKeyValid is always set.
 */
namespace DorleVan.Domain.Contexts.DiagnosisDeviceInformation
{
	using System.Diagnostics.CodeAnalysis;

	[ExcludeFromCodeCoverage]
	public class ReleaseInformation
	{
		public ReleaseInformation(int? garritecApplicationId, bool isStartKeyValid)
		{
			GarritecApplicationId = garritecApplicationId;
			IsStartKeyValid = isStartKeyValid;
		}

		public bool IsStartKeyValid { get; }
		public int? GarritecApplicationId { get; }
	}
}
