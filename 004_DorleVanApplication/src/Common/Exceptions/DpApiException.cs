/*
 * Base exception type with only protected constructors, so instances come only from derived
 * exceptions, which pass along a message and an inner exception.
 */
using System;

namespace DorleVan.Application.Common.Exceptions
{
    public class DpApiException : Exception
    {
        #region Constructors

        protected DpApiException()
        {
        }

        protected DpApiException(string message) : base(message)
        {
        }

        protected DpApiException(string message, Exception innerException) : base(message, innerException)
        {
        }

        #endregion Constructors
    }
}
