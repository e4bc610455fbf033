/*
 * Immutable wrapper around one submission id string, exposed as RTSId.
 */
namespace DorleVan.Domain.Contexts.Submission
{
	using System.Diagnostics.CodeAnalysis;

	[ExcludeFromCodeCoverage]
	public class RtsSubmitId
	{
		public RtsSubmitId(string rtsId)
		{
			RTSId = rtsId;
		}

		public string RTSId { get; }
	}
}
