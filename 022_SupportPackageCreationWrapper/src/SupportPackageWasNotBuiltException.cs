/*
 * Declares a second exception type, shaped like StartUpException, whose constructors only forward
 * their arguments to Exception, so callers can catch this failure apart from others.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace SupportPackageCreationWrapper
{
    /// <summary>
    /// Coverage tools skip this class, since it holds no logic beyond the base constructors.
    /// </summary>
    [ExcludeFromCodeCoverage]
    [Serializable]
    public class SupportPackageWasNotBuiltException : Exception
    {
        public SupportPackageWasNotBuiltException()
        {
        }

        public SupportPackageWasNotBuiltException(string message)
            : base(message)
        {
        }

        public SupportPackageWasNotBuiltException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        /// <summary>
        /// Together with the Serializable attribute, this protected constructor lets the type
        /// round-trip through SerializationInfo-based serialization.
        /// </summary>
        protected SupportPackageWasNotBuiltException(
            System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext context
        )
            : base(info, context)
        {
        }
    }
}
