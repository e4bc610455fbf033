/*
 * Declares the factory that turns a soft recovery flag into a settings object.
 */
namespace DorleVan.Domain.Contexts.Configuration.SoftRecoveryMode
{
	public interface ISoftRecoverySettingsFactory
	{
		SoftRecoverySettings Create(bool active);
	}
}
