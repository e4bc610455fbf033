/*
 * Wraps a two-letter language code as a value object. IsoName is the single atomic value it yields
 * to the ValueObject base.
 */
using DorleVan.Domain.Common;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace DorleVan.Domain.Contexts.Configuration.Language
{
    [ExcludeFromCodeCoverage]
    public class TwoLetterIsoLanguageName : ValueObject
    {
        public string IsoName { get; }

        public TwoLetterIsoLanguageName(string isoName) => IsoName = isoName;

        protected override IEnumerable<object> GetAtomicValues()
        {
            yield return IsoName;
        }
    }
}
