using System.Diagnostics.CodeAnalysis;

namespace DorleVan.Application.Common.Exceptions;

/// <summary>
/// Raised when an old copy of a support package could not be deleted.
/// </summary>
[Serializable]
[ExcludeFromCodeCoverage]
public class SupportPackageDeletionException : Exception
{
    public SupportPackageDeletionException(string message) : base(message)
    {
    }
}
