/*
 * Marker answer type for a plain free-text input. It carries no data.
 */
using System.Diagnostics.CodeAnalysis;

namespace DorleVan.Infrastructure.Configuration.DataTransferObjects
{
    [ExcludeFromCodeCoverage]
    public class ClarificationInputTypeDto : ClarificationAnswerTypeDto
    {
    }
}
