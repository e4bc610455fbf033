/*
 * Base class for the soft recovery settings variants. Each subclass fixes the flag through the
 * protected constructor, and it cannot change afterwards.
 */
namespace DorleVan.Domain.Contexts.Configuration.SoftRecoveryMode
{
	public abstract class SoftRecoverySettings
	{
		protected SoftRecoverySettings(bool softRecoveryModeActive)
		{
			SoftRecoveryModeActive = softRecoveryModeActive;
		}

		public bool SoftRecoveryModeActive { get; }
	}
}
