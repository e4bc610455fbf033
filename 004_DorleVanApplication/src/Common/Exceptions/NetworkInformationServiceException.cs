using System.Diagnostics.CodeAnalysis;

namespace DorleVan.Application.Common.Exceptions;

/// <summary>
/// Raised when the diagnosis platform gives no network information.
/// </summary>
[Serializable]
[ExcludeFromCodeCoverage]
public class NetworkInformationServiceException : DpApiException
{
    public NetworkInformationServiceException()
    {
    }

    public NetworkInformationServiceException(string message) : base(message)
    {
    }

    public NetworkInformationServiceException(string message, Exception innerException) : base(message, innerException)
    {
    }
}
