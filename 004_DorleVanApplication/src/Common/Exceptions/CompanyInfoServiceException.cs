using System.Diagnostics.CodeAnalysis;

namespace DorleVan.Application.Common.Exceptions;

/// <summary>
/// Raised when the workshop (company) information cannot be queried or is empty.
/// </summary>
[Serializable]
[ExcludeFromCodeCoverage]
public class CompanyInfoServiceException : Exception
{
    public CompanyInfoServiceException(string message) : base(message)
    {
    }
}
