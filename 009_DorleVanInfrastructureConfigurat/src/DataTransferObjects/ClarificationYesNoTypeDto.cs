/*
 * Marker answer type for a yes/no question. It carries no data.
 */
using System.Diagnostics.CodeAnalysis;

namespace DorleVan.Infrastructure.Configuration.DataTransferObjects
{
    [ExcludeFromCodeCoverage]
    public class ClarificationYesNoTypeDto : ClarificationAnswerTypeDto
    {
    }
}
