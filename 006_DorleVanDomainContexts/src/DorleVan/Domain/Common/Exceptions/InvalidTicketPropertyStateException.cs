/*
 * Exception type for a ticket property in an invalid state. Its three constructors only pass the
 * message and inner exception on to Exception.
 */
namespace DorleVan.Domain.Common.Exceptions
{
	using System;
	using System.Diagnostics.CodeAnalysis;

	[ExcludeFromCodeCoverage]
	[Serializable]
	public class InvalidTicketPropertyStateException : Exception
	{
		public InvalidTicketPropertyStateException(string message) : base(message)
		{
		}

		public InvalidTicketPropertyStateException(string message, Exception innerException) : base(message, innerException)
		{
		}

		public InvalidTicketPropertyStateException()
		{
		}
	}
}
