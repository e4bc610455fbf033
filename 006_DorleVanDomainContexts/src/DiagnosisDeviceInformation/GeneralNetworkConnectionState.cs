/*
 * A two-valued network state; by declaration order Online is 0 and Offline is 1.
 */
namespace DorleVan.Domain.Contexts.DiagnosisDeviceInformation
{
	public enum GeneralNetworkConnectionState
	{
		Online,
		Offline
	}
}
