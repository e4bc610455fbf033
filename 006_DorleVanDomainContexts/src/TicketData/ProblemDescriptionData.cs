/*
 * Wraps any IErrorCodeAndErrorData, such as an Incident, as problem description data.
 */
namespace DorleVan.Domain.Contexts.TicketData
{
	public class ProblemDescriptionData
	{
		public ProblemDescriptionData(IErrorCodeAndErrorData errorCodeAndErrorData)
		{
			this.ErrorCodeAndErrorData = errorCodeAndErrorData;
		}

		public IErrorCodeAndErrorData ErrorCodeAndErrorData { get; }
	}
}
