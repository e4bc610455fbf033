using System.Diagnostics.CodeAnalysis;

namespace DorleVan.Application.Common.Exceptions;

/// <summary>
/// Raised when a support package could not be copied.
/// </summary>
[Serializable]
[ExcludeFromCodeCoverage]
public class SupportPackageDuplicationException : Exception
{
    public SupportPackageDuplicationException(string message) : base(message)
    {
    }
}
