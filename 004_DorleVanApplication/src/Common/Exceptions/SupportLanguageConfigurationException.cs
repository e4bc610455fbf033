/*
 * Declares a serializable exception that adds nothing beyond Exception, with constructors
 * forwarding a message, an inner exception or serialized data to the base.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using System.Security.Permissions;

namespace DorleVan.Application.Common.Exceptions
{
	[Serializable]
	[ExcludeFromCodeCoverage]
	public class SupportLanguageConfigurationException : Exception
	{
		public SupportLanguageConfigurationException()
		{
		}

		public SupportLanguageConfigurationException(string message)
			: base(message)
		{
		}

		public SupportLanguageConfigurationException(string message, Exception innerException)
			: base(message, innerException)
		{
		}

		/// <summary>
		/// Rebuilds the exception from SerializationInfo during deserialization; being protected,
		/// it stays hidden from ordinary callers.
		/// </summary>
		protected SupportLanguageConfigurationException(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}
	}
}
