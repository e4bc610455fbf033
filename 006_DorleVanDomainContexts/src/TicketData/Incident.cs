/*
 * Immutable error code with its error data and a list of integer question entries. Both lists are
 * kept by reference, so later changes by the caller stay visible.
 */
namespace DorleVan.Domain.Contexts.TicketData
{
	using System.Collections.Generic;

	public class Incident : IErrorCodeAndErrorData
	{
		public Incident(string errorCode, List<string> errorData, List<int> hideQuestions)
		{
			this.ErrorCode = errorCode;
			this.ErrorData = errorData;
			this.HideQuestions = hideQuestions;
		}

		public string ErrorCode { get; }
		public List<string> ErrorData { get; }
		public List<int> HideQuestions { get; }
	}
}
