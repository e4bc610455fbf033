using System;
using System.Diagnostics.CodeAnalysis;

namespace DorleVan.Application.Common.Exceptions;

/// <summary>
/// The public constructors forward to DpApiException's protected ones, so a catch for
/// DpApiException also catches this type.
/// </summary>
[Serializable]
[ExcludeFromCodeCoverage]
public class PlatformInformationServiceException : DpApiException
{
    #region Constructors

    /// <summary>
    ///     Initializes a new instance of the <see cref="PlatformInformationServiceException" /> class.
    /// </summary>
    public PlatformInformationServiceException()
    {
    }

    /// <summary>
    ///     Initializes a new instance of the <see cref="PlatformInformationServiceException" /> class.
    /// </summary>
    /// <param name="message">The message.</param>
    public PlatformInformationServiceException(string message) : base(message)
    {
    }

    /// <summary>
    ///     Initializes a new instance of the <see cref="PlatformInformationServiceException" /> class.
    /// </summary>
    /// <param name="message">The message.</param>
    /// <param name="innerException">The inner exception.</param>
    public PlatformInformationServiceException(string message, Exception innerException) : base(message,
        innerException)
    {
    }

    #endregion Constructors
}
