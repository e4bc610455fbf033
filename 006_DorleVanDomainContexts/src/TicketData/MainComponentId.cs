/*
 * Value object that wraps a component id string.
 */
namespace DorleVan.Domain.Contexts.TicketData
{
	using System;
	using System.Collections.Generic;
	using Common;

	public sealed class MainComponentId : ValueObject
	{
		public MainComponentId(string id)
		{
			this.Id = id;
		}

		public string Id { get; }

		/// <summary>
		/// This typed overload ignores case, so "Engine" equals "ENGINE", and it returns false for
		/// null. Calls with an argument of static type MainComponentId bind here, not to the
		/// inherited Equals(object).
		/// </summary>
		public bool Equals(MainComponentId otherId)
		{
			if (otherId == null)
			{
				return false;
			}

			return otherId.Id.Equals(this.Id, StringComparison.InvariantCultureIgnoreCase);
		}

		// ReSharper disable once PossibleNullReferenceException
		// ReSharper disable once AssignNullToNotNullAttribute
		protected override IEnumerable<object> GetAtomicValues()
		{
			yield return this.Id;
		}
	}
}
