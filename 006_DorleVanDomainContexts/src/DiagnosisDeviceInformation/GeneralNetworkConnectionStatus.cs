/*
 * Immutable holder for one GeneralNetworkConnectionState. It is set once in the constructor and
 * exposed read-only through Status.
 */
namespace DorleVan.Domain.Contexts.DiagnosisDeviceInformation
{
	using System.Diagnostics.CodeAnalysis;

	[ExcludeFromCodeCoverage]
	public class GeneralNetworkConnectionStatus
	{
		public GeneralNetworkConnectionStatus(GeneralNetworkConnectionState status)
		{
			Status = status;
		}

		public GeneralNetworkConnectionState Status { get; }
	}
}
