/*
 * A settings subclass that always reports soft recovery mode as active.
 */
namespace DorleVan.Domain.Contexts.Configuration.SoftRecoveryMode
{
	public class SoftRecoveryActiveSettings : SoftRecoverySettings
	{
		public SoftRecoveryActiveSettings() : base(true)
		{
		}
	}
}
