using System.Diagnostics.CodeAnalysis;

namespace DorleVan.Application.Common.Exceptions;

/// <summary>
/// Raised when the diagnosis platform gives no release or network information.
/// </summary>
[Serializable]
[ExcludeFromCodeCoverage]
public class ReleaseInformationServiceException : DpApiException
{
    public ReleaseInformationServiceException(string message) : base(message)
    {
    }
}
