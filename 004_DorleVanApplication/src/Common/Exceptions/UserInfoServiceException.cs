using System.Diagnostics.CodeAnalysis;

namespace DorleVan.Application.Common.Exceptions;

/// <summary>
/// Raised when the user information service gives no usable answer.
/// </summary>
[Serializable]
[ExcludeFromCodeCoverage]
public class UserInfoServiceException : Exception
{
    public UserInfoServiceException()
    {
    }

    public UserInfoServiceException(string message) : base(message)
    {
    }

    public UserInfoServiceException(string message, Exception innerException) : base(message, innerException)
    {
    }
}
