using System.Diagnostics.CodeAnalysis;

namespace DorleVan.Application.Common.Exceptions;

/// <summary>
/// Raised when no page can be found for a navigation request.
/// </summary>
[Serializable]
[ExcludeFromCodeCoverage]
public class NextNavigationException : Exception
{
    public NextNavigationException(string message) : base(message)
    {
    }
}
