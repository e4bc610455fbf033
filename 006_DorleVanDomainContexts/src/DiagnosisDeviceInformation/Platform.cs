/*
 * Defines a fixed set of platforms as a SmartEnum, each with a name, a numeric value and a filter
 * name, and adds lookup by filter name. Every constructor call registers its instance in a shared
 * static dictionary keyed by filter name. FromFilterName then searches that dictionary, either
 * exactly or ignoring case.
 */
namespace DorleVan.Domain.Contexts.DiagnosisDeviceInformation
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using Ardalis.SmartEnum;
	using Exceptions;

	public class Platform : SmartEnum<Platform>
	{
		public static readonly Platform OpenShell = new(name: "OpenShell", value: 100, filterName: "OpenShell");
		public static readonly Platform GarritecDiagnosisPad1 = new(name: "XdPad", value: 53, filterName: "XDPad");
		public static readonly Platform GarritecDiagnosisPad2 = new(name: "XdPad2", value: 54, filterName: "XDPad2");

		private Platform(string name, int value, string filterName)
			: base(name, value)
		{
			FilterName = filterName;
			// Static initializers run in textual order, so the dictionary is still null when the
			// first platform is built. ??= creates it once and later platforms reuse it. A
			// duplicate filter name would make Add throw during type initialization.
			FromFilterNameDictionary ??= new Dictionary<string, Platform>();
			FromFilterNameDictionary.Add(filterName, this);
		}

		public string FilterName { get; }
		private static Dictionary<string, Platform> FromFilterNameDictionary { get; set; }

		public static Platform FromFilterName(string filterName, bool ignoreCase)
		{
			// Null or empty names fail before any lookup is attempted.
			if (string.IsNullOrEmpty(filterName))
			{
				throw new PlatformNotFoundException($"Could not find platform for filter name: '{filterName}'");
			}

			if (ignoreCase)
			{
				// The case-insensitive path scans the keys, and SingleOrDefault throws if more
				// than one key matches. For example, "xdpad" matches XDPad only, never XDPad2.
				var filterNameKey = FromFilterNameDictionary?
					.Keys
					.SingleOrDefault(k => k.Equals(filterName, StringComparison.InvariantCultureIgnoreCase));

				if (filterNameKey != null)
				{
					// ReSharper disable once ReplaceWithSingleAssignment.True
					Platform result = null;
					FromFilterNameDictionary?.TryGetValue(filterNameKey, out result);
					return result;
				}
			}
			else
			{
				// ReSharper disable once ReplaceWithSingleAssignment.True
				Platform result = null;
				FromFilterNameDictionary?.TryGetValue(filterName, out result);
				return result;
			}

			// Reached only when the case-insensitive search finds no key.
			throw new PlatformNotFoundException($"Could not find platform for filter name: '{filterName}'");
		}
	}
}
