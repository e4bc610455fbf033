/*
 * Contract for an error code together with its list of related error data strings.
 */
namespace DorleVan.Domain.Contexts.TicketData
{
	using System.Collections.Generic;

	public interface IErrorCodeAndErrorData
	{
		string ErrorCode { get; }
		List<string> ErrorData { get; }
	}
}
