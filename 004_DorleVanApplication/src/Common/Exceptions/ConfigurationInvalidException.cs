/*
 * Defines the exception for an invalid configuration file, carrying a list of individual error
 * messages. Every constructor sets ErrorMessages, so it is never null unless a caller passes null.
 * The message-only and serialization constructors start it as an empty list.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using System.Security.Permissions;

namespace DorleVan.Application.Common.Exceptions
{
    [Serializable]
    [ExcludeFromCodeCoverage]
    public class ConfigurationInvalidException : Exception
    {
        public ConfigurationInvalidException(): base()
        {
            ErrorMessages = new List<string>();
        }

        public ConfigurationInvalidException(string message) : base(message)
        {
            ErrorMessages = new List<string>();
        }

        public ConfigurationInvalidException(string message, Exception innerException)
            : base(message, innerException)
        {
            ErrorMessages = new List<string>();
        }

        /// <summary>
        /// The message is always the fixed text. The caller's list is stored as the same reference,
        /// so later changes to it show through ErrorMessages.
        /// </summary>
        public ConfigurationInvalidException(IList<string> errorMessages) : base("The configuration file is not valid.")
        {
            ErrorMessages = errorMessages;
        }

        public ConfigurationInvalidException(IList<string> errorMessages, Exception innerException) : base("The configuration file is not valid.", innerException)
        {
            ErrorMessages = errorMessages;
        }

        /// <summary>
        /// Error messages are not restored from info; the list starts empty after deserialization.
        /// </summary>
        protected ConfigurationInvalidException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            ErrorMessages = new List<string>();
        }

        [SecurityPermission(SecurityAction.Demand, SerializationFormatter = true)]
        protected ConfigurationInvalidException(IList<string> errorMessages, SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            ErrorMessages = errorMessages;
        }
        
        public IList<string> ErrorMessages { get; }
    }
}
