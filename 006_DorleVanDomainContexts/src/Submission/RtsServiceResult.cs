/*
 * Holds three string-to-string dictionaries for brands, product groups and releases. The
 * constructor takes them in that order, not in the property order, and stores them without
 * copying.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace DorleVan.Domain.Contexts.Submission
{
    [ExcludeFromCodeCoverage]
    public class RtsServiceResult
    {
        public Dictionary<string, string> ProductGroups { get; }
        public Dictionary<string, string> Releases { get; }
        public Dictionary<string, string> Brands { get; }

        public RtsServiceResult(Dictionary<string, string> brands, Dictionary<string, string> productGroups, Dictionary<string, string> releases) => (Brands, ProductGroups, Releases) = (brands, productGroups, releases);
    }
}
