using System.Diagnostics.CodeAnalysis;

namespace DorleVan.Application.Common.Exceptions;

/// <summary>
/// Raised when the ticket lacks data needed to build the request; the original error is kept as inner exception.
/// </summary>
[Serializable]
[ExcludeFromCodeCoverage]
public class TicketDataInsufficientException : Exception
{
    public TicketDataInsufficientException(string message, Exception innerException) : base(message, innerException)
    {
    }
}
