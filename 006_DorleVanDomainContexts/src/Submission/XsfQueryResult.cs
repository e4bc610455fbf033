/*
 * Holds an optional XsfId. The shared NoXsfId instance carries null and stands for a result
 * without an id.
 */
namespace DorleVan.Domain.Contexts.Submission
{
	using System.Diagnostics.CodeAnalysis;

	[ExcludeFromCodeCoverage]
	public class XsfQueryResult
	{
		public XsfQueryResult(XsfId xsfId)
		{
			XsfId = xsfId;
		}

		public XsfId XsfId { get; }

		public static readonly XsfQueryResult NoXsfId = new(null);
	}
}
