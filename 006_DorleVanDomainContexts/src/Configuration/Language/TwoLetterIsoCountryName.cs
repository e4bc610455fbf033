/*
 * Wraps one country name string as a value object. Two instances are equal when their IsoName
 * strings are equal under ordinal string comparison.
 */
namespace DorleVan.Domain.Contexts.Configuration.Language
{
	using System.Collections.Generic;
	using System.Diagnostics.CodeAnalysis;
	using Common;

	[ExcludeFromCodeCoverage]
	public class TwoLetterIsoCountryName : ValueObject
	{
		public TwoLetterIsoCountryName(string isoName)
		{
			IsoName = isoName;
		}

		public string IsoName { get; }

		// ReSharper disable once PossibleNullReferenceException
		// ReSharper disable once AssignNullToNotNullAttribute
		protected override IEnumerable<object> GetAtomicValues()
		{
			// This is the only atomic value, so ValueObject's Equals and GetHashCode both depend
			// on it alone.
			yield return IsoName;
		}
	}
}
