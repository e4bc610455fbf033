/*
 * Wraps one id string; the setter is private, so Id can only change inside the class.
 */
namespace DorleVan.Domain.Contexts.Submission
{
	using System.Diagnostics.CodeAnalysis;

	[ExcludeFromCodeCoverage]
	public class XsfId
	{
		public XsfId(string xsfId)
		{
			Id = xsfId;
		}

		public string Id { get; private set; }
	}
}
