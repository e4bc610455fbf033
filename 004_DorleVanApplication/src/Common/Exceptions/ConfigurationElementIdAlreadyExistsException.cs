/*
 * Defines an exception for a configuration id that is already used by another element of the same
 * type. Each constructor sets Id and IdTypeString, so both properties are always non-null unless a
 * null id is passed in. Constructors that take an id and a Type build the message from them and
 * record the type's full name. The other constructors leave both properties as empty strings.
 */
using System;
using System.Runtime.Serialization;
using System.Security.Permissions;

namespace DorleVan.Application.Common.Exceptions
{
    [Serializable]
    public class ConfigurationElementIdAlreadyExistsException : Exception
    {
        public ConfigurationElementIdAlreadyExistsException()
        {
            Id = string.Empty;
            IdTypeString = string.Empty;
        }

        /// <summary>
        /// idType must not be null, because the message helper reads its Name before the body runs.
        /// IdTypeString stores the namespace-qualified FullName, while the message shows only the
        /// short Name.
        /// </summary>
        public ConfigurationElementIdAlreadyExistsException(string id, Type idType)
            : base(GetStandardMessage(id, idType))
        {
            Id = id;
            IdTypeString = idType.FullName;
        }

        public ConfigurationElementIdAlreadyExistsException(string id, Type idType, Exception innerException)
            : base(GetStandardMessage(id, idType), innerException)
        {
            Id = id;
            IdTypeString = idType.FullName;
        }

        public ConfigurationElementIdAlreadyExistsException(string message)
            : base(message)
        {
            Id = string.Empty;
            IdTypeString = string.Empty;
        }

        public ConfigurationElementIdAlreadyExistsException(string message, Exception innerException)
            : base(message, innerException)
        {
            Id = string.Empty;
            IdTypeString = string.Empty;
        }

        /// <summary>
        /// Id and type come from the arguments rather than from the serialized info.
        /// </summary>
        [SecurityPermissionAttribute(SecurityAction.Demand, SerializationFormatter = true)]
        protected ConfigurationElementIdAlreadyExistsException(string id, Type idType, SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            Id = id;
            IdTypeString = idType.FullName;
        }

        /// <summary>
        /// Nothing is read back from info here, so Id and IdTypeString come back as empty strings
        /// after deserialization.
        /// </summary>
        protected ConfigurationElementIdAlreadyExistsException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            Id = string.Empty;
            IdTypeString = string.Empty;
        }

        public string Id { get; }
        
        public string IdTypeString { get; }

        /// <summary>
        /// For example, id "Pump1" with a type named Sensor gives "... The Pump1 already exists for
        /// another Sensor."
        /// </summary>
        private static string GetStandardMessage(string id, Type idType) => $"An id used in configuration must be unique within its context! The {id} already exists for another {idType.Name}.";
    }
}
