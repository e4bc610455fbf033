/*
 * Empty abstract base that groups all clarification answer-type DTOs under one type.
 */
using System.Diagnostics.CodeAnalysis;

namespace DorleVan.Infrastructure.Configuration.DataTransferObjects
{
    [ExcludeFromCodeCoverage]
    public abstract class ClarificationAnswerTypeDto
    {
    }
}
