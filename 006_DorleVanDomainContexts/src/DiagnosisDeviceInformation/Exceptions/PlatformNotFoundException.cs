/*
 * Thrown by Platform.FromFilterName for an empty name or a failed case-insensitive lookup. The
 * constructors only pass the message and inner exception on to Exception.
 */
namespace DorleVan.Domain.Contexts.DiagnosisDeviceInformation.Exceptions
{
	using System;
	using System.Diagnostics.CodeAnalysis;

	[ExcludeFromCodeCoverage]
	[Serializable]
	public class PlatformNotFoundException : Exception
	{
		public PlatformNotFoundException(string message) : base(message)
		{
		}

		public PlatformNotFoundException(string message, Exception innerException) : base(message, innerException)
		{
		}

		public PlatformNotFoundException()
		{
		}
	}
}
