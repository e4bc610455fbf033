/*
 * Holds a company name set once in the constructor and excluded from code-coverage reports.
 */
using System.Diagnostics.CodeAnalysis;

namespace DorleVan.Domain.Contexts.TicketData {
    [ExcludeFromCodeCoverage]
    public class EvlelixCompany {
        public EvlelixCompany( string name ) {
            Name = name;
        }

        public string Name { get; }
    }
}
