/*
 * Immutable wrapper around one URL string, stored without validation.
 */
namespace DorleVan.Domain.Contexts.Submission
{
	public class XssTicketUrl
	{
		public XssTicketUrl(string url)
		{
			Url = url;
		}

		public string Url { get; }
	}
}
