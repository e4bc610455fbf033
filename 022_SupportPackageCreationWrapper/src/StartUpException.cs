/*
 * Declares an exception type that adds no members of its own; each constructor passes its message,
 * inner exception or serialized state straight to Exception.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace SupportPackageCreationWrapper
{
    [ExcludeFromCodeCoverage]
    [Serializable]
    public class StartUpException : Exception
    {
        public StartUpException()
        {
        }

        public StartUpException(string message)
            : base(message)
        {
        }

        public StartUpException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        /// <summary>
        /// Rebuilds the exception from serialized data, letting the base class restore its message
        /// and inner exception.
        /// </summary>
        protected StartUpException(
            System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext context
        )
            : base(info, context)
        {
        }
    }
}
