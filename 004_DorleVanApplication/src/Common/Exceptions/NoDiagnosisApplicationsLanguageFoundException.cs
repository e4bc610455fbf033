/*
 * Declares a serializable exception with no members of its own; its constructors only forward a
 * message, an inner exception or serialized data to the base Exception.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using System.Security.Permissions;

namespace DorleVan.Application.Common.Exceptions
{
	[Serializable]
	[ExcludeFromCodeCoverage]
	public class NoDiagnosisApplicationsLanguageFoundException : Exception
	{
		public NoDiagnosisApplicationsLanguageFoundException()
		{
		}

		public NoDiagnosisApplicationsLanguageFoundException(string message)
			: base(message)
		{
		}

		public NoDiagnosisApplicationsLanguageFoundException(string message, Exception innerException)
			: base(message, innerException)
		{
		}

		/// <summary>
		/// Rebuilds the exception from serialized data and demands serialization-formatter
		/// permission from its caller.
		/// </summary>
		[SecurityPermission(SecurityAction.Demand, SerializationFormatter = true)]
		protected NoDiagnosisApplicationsLanguageFoundException(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}
	}
}
