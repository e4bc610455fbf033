/*
 * A settings subclass that always reports soft recovery mode as inactive.
 */
namespace DorleVan.Domain.Contexts.Configuration.SoftRecoveryMode
{
	public class NoSoftRecovery : SoftRecoverySettings
	{
		public NoSoftRecovery() : base(false)
		{
		}
	}
}
