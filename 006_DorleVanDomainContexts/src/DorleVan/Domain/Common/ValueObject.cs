/*
 * Base class for types compared by content. Subclasses yield their fields from GetAtomicValues,
 * and Equals, GetHashCode and the protected operator helpers all work from that sequence.
 */
namespace DorleVan.Domain.Common
{
	using System.Collections.Generic;
	using System.Linq;

	public abstract class ValueObject
	{
		public override bool Equals(object obj)
		{
			// Instances of different runtime types are never equal, even when their values match.
			if (obj == null || obj.GetType() != GetType())
			{
				return false;
			}

			var other = (ValueObject)obj;

			var thisValues = GetAtomicValues().GetEnumerator();
			var otherValues = other.GetAtomicValues().GetEnumerator();

			while (thisValues.MoveNext() && otherValues.MoveNext())
			{
				// If exactly one side is null the objects are unequal; if both are null it counts
				// as a match and the Equals call is skipped.
				if (thisValues.Current == null ^ otherValues.Current == null)
				{
					return false;
				}

				if (thisValues.Current != null && !thisValues.Current.Equals(otherValues.Current))
				{
					return false;
				}
			}

			// Returns true only when neither sequence yields another value after the loop.
			return !thisValues.MoveNext() && !otherValues.MoveNext();
		}

		public override int GetHashCode()
		{
			// Combines the element hashes with XOR, using 0 for null. Aggregate has no seed, so a
			// subclass that yields no values throws InvalidOperationException here.
			return GetAtomicValues()
				.Select(x => x != null ? x.GetHashCode() : 0)
				.Aggregate((x, y) => x ^ y);
		}

		protected static bool EqualOperator(ValueObject left, ValueObject right)
		{
			// This == is reference comparison, because ValueObject defines no operator; two nulls
			// count as equal.
			if (left == null ^ right == null)
			{
				return false;
			}

			return left == null || left.Equals(right);
		}

		protected abstract IEnumerable<object> GetAtomicValues();

		protected static bool NotEqualOperator(ValueObject left, ValueObject right)
		{
			return !EqualOperator(left, right);
		}
	}
}
