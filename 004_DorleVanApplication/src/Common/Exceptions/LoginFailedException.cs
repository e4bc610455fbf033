using System.Diagnostics.CodeAnalysis;

namespace DorleVan.Application.Common.Exceptions;

/// <summary>
/// Raised when the sign-in cannot go on, e.g. when a token refresh ended with an unexpected result.
/// </summary>
[Serializable]
[ExcludeFromCodeCoverage]
public class LoginFailedException : Exception
{
    public LoginFailedException(string message) : base(message)
    {
    }
}
