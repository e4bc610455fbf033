using System.Diagnostics.CodeAnalysis;

namespace DorleVan.Application.Common.Exceptions;

/// <summary>
/// Raised when the signed-in user's details could not be fetched.
/// </summary>
[Serializable]
[ExcludeFromCodeCoverage]
public class GetAuthenticatedUserException : Exception
{
    public GetAuthenticatedUserException()
    {
    }

    public GetAuthenticatedUserException(string message) : base(message)
    {
    }
}
