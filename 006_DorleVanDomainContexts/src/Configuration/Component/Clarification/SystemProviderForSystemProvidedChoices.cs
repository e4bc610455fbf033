/*
 * Lists the system sources that can supply the answer choices.
 */
namespace DorleVan.Domain.Contexts.Configuration.Component.Clarification
{
	public enum SystemProviderForSystemProvidedChoices
	{
		PrinterList,
		ReleaseList
	}
}
