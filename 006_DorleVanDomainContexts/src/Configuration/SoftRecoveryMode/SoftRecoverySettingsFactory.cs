/*
 * Maps a boolean to one of the two settings subclasses, building a new instance on every call:
 * false gives NoSoftRecovery and true gives SoftRecoveryActiveSettings.
 */
namespace DorleVan.Domain.Contexts.Configuration.SoftRecoveryMode
{
	public class SoftRecoverySettingsFactory : ISoftRecoverySettingsFactory
	{
		public SoftRecoverySettings Create(bool active)
		{
			if (!active)
			{
				return new NoSoftRecovery();
			}

			return new SoftRecoveryActiveSettings();
		}
	}
}
