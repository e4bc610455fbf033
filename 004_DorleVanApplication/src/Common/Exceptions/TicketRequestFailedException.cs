using System.Diagnostics.CodeAnalysis;

namespace DorleVan.Application.Common.Exceptions;

/// <summary>
/// Raised when the ticket service answers a request with an error; carries the HTTP status code
/// (0 when no answer came) and the error content as text.
/// </summary>
[Serializable]
[ExcludeFromCodeCoverage]
public class TicketRequestFailedException : Exception
{
    public TicketRequestFailedException(int errorCode, string message, object errorContent) : base(message)
    {
        ErrorCode = errorCode;
        ErrorContent = errorContent?.ToString();
    }

    public int ErrorCode { get; }

    public string ErrorContent { get; }
}
